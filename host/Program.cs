// The start: plays a scene file as Unity would (loads its objects, runs frames, delivers contacts, pointer and quit, prints the state).
using System;
using System.IO;

namespace UnityGame.Host
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: dotnet run --project host -- SCENE.json [SAVE_FOLDER]");
                return 2;
            }
            try
            {
                var scene = SceneFile.Load(args[0], args.Length > 1 ? args[1] : null);
                scene.Play(Console.Out);
                return 0;
            }
            catch (SceneException e)
            {
                Console.Error.WriteLine("error: " + e.Message);
                return 1;
            }
        }
    }

    /// <summary>A scene file that names something that doesn't exist.</summary>
    public class SceneException : Exception
    {
        public SceneException(string message) : base(message) { }
    }
}
