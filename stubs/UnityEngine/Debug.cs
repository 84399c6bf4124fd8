// Stand-in for the Unity engine: Debug writes to the console (warnings and errors to stderr).
using System;

namespace UnityEngine
{
    public class Debug
    {
        internal static void Write(string kind, string message)
        {
            if (kind == null) Console.Out.WriteLine(message);
            else Console.Error.WriteLine(kind + ": " + message);
        }

        private static string Text(object message)
        {
            return message == null ? "Null" : message.ToString();
        }

        public static void Log(object message) { Write(null, Text(message)); }
        public static void LogWarning(object message) { Write("Warning", Text(message)); }
        public static void LogWarning(object message, Object context) { LogWarning(message); }
        public static void LogError(object message) { Write("Error", Text(message)); }
        public static void LogError(object message, Object context) { LogError(message); }
        internal static void LogException(Exception exception) { Write("Exception", exception.ToString()); }

        /// <summary>
        /// The body is empty here, so nothing happens, while in Unity Break pauses the Editor.
        /// </summary>
        public static void Break()
        {
        }
    }

    public class UnityException : Exception
    {
        public UnityException(string message) : base(message)
        {
        }
    }
}
