// Stand-in for UnityEngine.Debug: the log goes to the console's error stream.
namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message) => System.Console.Error.WriteLine(message);

        public static void LogWarning(object message) => Log(message);

        public static void LogError(object message) => Log(message);
    }
}
