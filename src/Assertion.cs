using System.Diagnostics;

namespace ST
{
    /// <summary>
    /// Every overload is conditional, so both the call and its argument expressions disappear
    /// unless the symbol is defined.
    /// </summary>
    public static class Assertion
    {
        [Conditional("ST_PP_DEBUG_ASSERTION_ENABLED")]
        public static void Is(bool iIs)
        {
        }

        [Conditional("ST_PP_DEBUG_ASSERTION_ENABLED")]
        public static void Is(bool iIs, object iObject)
        {
        }

        [Conditional("ST_PP_DEBUG_ASSERTION_ENABLED")]
        public static void Is(bool iIs, string iString)
        {
        }

        [Conditional("ST_PP_DEBUG_ASSERTION_ENABLED")]
        public static void Is(bool iIs, string iFormat, params object[] iParameters)
        {
        }
    }
}
