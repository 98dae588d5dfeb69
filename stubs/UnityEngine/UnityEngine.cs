// Stand-in for the Unity engine: holds only what DebugUtil calls, and prints each message to standard output.
namespace UnityEngine
{
    public class Object
    {
        // Without the engine nothing is ever destroyed, so only null tests false.
        public static implicit operator bool(Object o) => o != null;
    }

    public static class Debug
    {
        public static void Log(object message) => Write("Log", message, null);
        public static void Log(object message, Object context) => Write("Log", message, context);
        public static void LogWarning(object message) => Write("Warning", message, null);
        public static void LogWarning(object message, Object context) => Write("Warning", message, context);
        public static void LogError(object message) => Write("Error", message, null);
        public static void LogError(object message, Object context) => Write("Error", message, context);

        private static void Write(string type, object message, Object context) =>
            System.Console.WriteLine(context == null ? $"{type}: {message}" : $"{type}: {message} ({context})");
    }
}
