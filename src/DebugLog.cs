/*
 * Routes messages to Unity's console at log, warning, error and exception severity, using
 * overloads that take an object, a string, or a format string with arguments, each optionally
 * preceded by a context object. The Write overloads are always compiled. Every Debug, Warning,
 * Error and Exception overload is conditional on ST_PP_DEBUG_LOG_ENABLED, so its call sites vanish
 * from builds that lack that symbol. Debug reuses Write, while the other severities call Unity
 * directly.
 */
using System.Diagnostics;
using Object = UnityEngine.Object;

namespace ST
{
    public static class DebugLog
    {
        /// <summary>
        /// Unlike Debug, Warning and Error, these Write overloads stay in every build whatever
        /// symbols are defined.
        /// </summary>
        public static void Write(object iObject)
        {
            UnityEngine.Debug.Log(iObject);
        }

        public static void Write(string iString)
        {
            UnityEngine.Debug.Log(iString);
        }

        /// <summary>
        /// Text is formatted before Unity receives it, so Write("{0} of {1}", 3, 5) logs "3 of 5".
        /// A placeholder index past the last argument makes string.Format throw FormatException.
        /// </summary>
        public static void Write(string iFormat, params object[] iParameters)
        {
            UnityEngine.Debug.Log(string.Format(iFormat, iParameters));
        }

        /// <summary>
        /// Here the context comes first, but Unity takes it as the trailing argument; it ties the
        /// console entry to that object so selecting the entry can highlight it.
        /// </summary>
        public static void Write(Object iContext, object iObject)
        {
            UnityEngine.Debug.Log(iObject, iContext);
        }

        public static void Write(Object iContext, string iString)
        {
            UnityEngine.Debug.Log(iString, iContext);
        }

        public static void Write(Object iContext, string iFormat, params object[] iParameters)
        {
            UnityEngine.Debug.Log(string.Format(iFormat, iParameters), iContext);
        }

        /// <summary>
        /// Each Debug overload forwards to the Write with the same parameters, so it logs at normal
        /// severity, and the call disappears, arguments included, when the symbol is undefined.
        /// </summary>
        [Conditional("ST_PP_DEBUG_LOG_ENABLED")]
        public static void Debug(object iObject)
        {
            Write(iObject);
        }

        [Conditional("ST_PP_DEBUG_LOG_ENABLED")]
        public static void Debug(string iString)
        {
            Write(iString);
        }

        [Conditional("ST_PP_DEBUG_LOG_ENABLED")]
        public static void Debug(string iFormat, params object[] iParameters)
        {
            Write(iFormat, iParameters);
        }

        [Conditional("ST_PP_DEBUG_LOG_ENABLED")]
        public static void Debug(Object iContext, object iObject)
        {
            Write(iContext, iObject);
        }

        [Conditional("ST_PP_DEBUG_LOG_ENABLED")]
        public static void Debug(Object iContext, string iString)
        {
            Write(iContext, iString);
        }

        [Conditional("ST_PP_DEBUG_LOG_ENABLED")]
        public static void Debug(Object iContext, string iFormat, params object[] iParameters)
        {
            Write(iContext, iFormat, iParameters);
        }

        /// <summary>
        /// Warning overloads go straight to Unity's LogWarning rather than through Write,
        /// formatting with string.Format exactly as Write does.
        /// </summary>
        [Conditional("ST_PP_DEBUG_LOG_ENABLED")]
        public static void Warning(object iObject)
        {
            UnityEngine.Debug.LogWarning(iObject);
        }

        [Conditional("ST_PP_DEBUG_LOG_ENABLED")]
        public static void Warning(string iString)
        {
            UnityEngine.Debug.LogWarning(iString);
        }

        [Conditional("ST_PP_DEBUG_LOG_ENABLED")]
        public static void Warning(string iFormat, params object[] iParameters)
        {
            UnityEngine.Debug.LogWarning(string.Format(iFormat, iParameters));
        }

        [Conditional("ST_PP_DEBUG_LOG_ENABLED")]
        public static void Warning(Object iContext, object iObject)
        {
            UnityEngine.Debug.LogWarning(iObject, iContext);
        }

        [Conditional("ST_PP_DEBUG_LOG_ENABLED")]
        public static void Warning(Object iContext, string iString)
        {
            UnityEngine.Debug.LogWarning(iString, iContext);
        }

        [Conditional("ST_PP_DEBUG_LOG_ENABLED")]
        public static void Warning(Object iContext, string iFormat, params object[] iParameters)
        {
            UnityEngine.Debug.LogWarning(string.Format(iFormat, iParameters), iContext);
        }

        /// <summary>
        /// Error overloads mirror the Warning overloads at error severity and are stripped under
        /// the same condition.
        /// </summary>
        [Conditional("ST_PP_DEBUG_LOG_ENABLED")]
        public static void Error(object iObject)
        {
            UnityEngine.Debug.LogError(iObject);
        }

        [Conditional("ST_PP_DEBUG_LOG_ENABLED")]
        public static void Error(string iString)
        {
            UnityEngine.Debug.LogError(iString);
        }

        [Conditional("ST_PP_DEBUG_LOG_ENABLED")]
        public static void Error(string iFormat, params object[] iParameters)
        {
            UnityEngine.Debug.LogError(string.Format(iFormat, iParameters));
        }

        [Conditional("ST_PP_DEBUG_LOG_ENABLED")]
        public static void Error(Object iContext, object iObject)
        {
            UnityEngine.Debug.LogError(iObject, iContext);
        }

        [Conditional("ST_PP_DEBUG_LOG_ENABLED")]
        public static void Error(Object iContext, string iString)
        {
            UnityEngine.Debug.LogError(iString, iContext);
        }

        [Conditional("ST_PP_DEBUG_LOG_ENABLED")]
        public static void Error(Object iContext, string iFormat, params object[] iParameters)
        {
            UnityEngine.Debug.LogError(string.Format(iFormat, iParameters), iContext);
        }

        /// <summary>
        /// Passes the exception itself to Unity so that its type, message and stack trace are
        /// reported; like the other conditional methods it is compiled out without
        /// ST_PP_DEBUG_LOG_ENABLED.
        /// </summary>
        [Conditional("ST_PP_DEBUG_LOG_ENABLED")]
        public static void Exception(System.Exception iException)
        {
            UnityEngine.Debug.LogException(iException);
        }

        [Conditional("ST_PP_DEBUG_LOG_ENABLED")]
        public static void Exception(Object iContext, System.Exception iException)
        {
            UnityEngine.Debug.LogException(iException, iContext);
        }
    }
}
