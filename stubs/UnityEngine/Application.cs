// Stand-in for UnityEngine.Application: the save folder and language that the host chooses.
namespace UnityEngine
{
    public static class Application
    {
        public static string persistentDataPath { get; set; } = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "UnityGame");

        public static SystemLanguage systemLanguage { get; set; } = SystemLanguage.English;
    }
}
