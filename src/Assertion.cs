/*
 * Wraps Unity's Debug.Assert and Debug.AssertFormat in overloads that are compiled only when
 * ST_PP_DEBUG_ASSERTION_ENABLED is defined.
 */
using System.Diagnostics;

namespace ST
{
    public static class Assertion
    {
        /// <summary>
        /// Without that symbol the compiler removes every call site, so the condition and message
        /// arguments are never evaluated, and side effects inside them must not be relied on.
        /// </summary>
        [Conditional("ST_PP_DEBUG_ASSERTION_ENABLED")]
        public static void Is(bool iIs)
        {
            UnityEngine.Debug.Assert(iIs);
        }

        [Conditional("ST_PP_DEBUG_ASSERTION_ENABLED")]
        public static void Is(bool iIs, object iObject)
        {
            UnityEngine.Debug.Assert(iIs, iObject);
        }

        [Conditional("ST_PP_DEBUG_ASSERTION_ENABLED")]
        public static void Is(bool iIs, string iString)
        {
            UnityEngine.Debug.Assert(iIs, iString);
        }

        [Conditional("ST_PP_DEBUG_ASSERTION_ENABLED")]
        public static void Is(bool iIs, string iFormat, params object[] iParameters)
        {
            UnityEngine.Debug.AssertFormat(iIs, iFormat, iParameters);
        }
    }
}
