// A stand-in for the Unity engine, which these machines lack: only the members src/ calls, each
// writing one entry a call to standard output. It is not used inside Unity.
using System;

namespace UnityEngine
{
    /// <summary>
    /// A plain object a caller can create and pass as the context of an entry.
    /// </summary>
    public class Object
    {
    }

    public static class Debug
    {
        public static void Log(object iMessage, Object iContext = null)
        {
            Write("Log", iMessage, iContext);
        }

        public static void LogWarning(object iMessage, Object iContext = null)
        {
            Write("Warning", iMessage, iContext);
        }

        public static void LogError(object iMessage, Object iContext = null)
        {
            Write("Error", iMessage, iContext);
        }

        /// <summary>
        /// The exception's ToString() keeps its type and stack trace in the entry.
        /// </summary>
        public static void LogException(Exception iException, Object iContext = null)
        {
            Write("Exception", iException, iContext);
        }

        public static void Assert(bool iCondition, object iMessage = null)
        {
            if (!iCondition)
            {
                Write("Assert", iMessage ?? "Assertion failed", null);
            }
        }

        /// <summary>
        /// The format is formatted only when the condition is false.
        /// </summary>
        public static void AssertFormat(bool iCondition, string iFormat, params object[] iParameters)
        {
            if (!iCondition)
            {
                Write("Assert", string.Format(iFormat, iParameters), null);
            }
        }

        private static void Write(string iKind, object iMessage, Object iContext)
        {
            Console.WriteLine(iContext == null ? $"{iKind}: {iMessage}" : $"{iKind}: {iMessage} (context: {iContext})");
        }
    }
}
