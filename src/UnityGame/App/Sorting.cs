/*
 * Sorting layer names as constants; each must match a sorting layer set up in the project.
 */
namespace UnityGame.App
{
    /// <summary>
    /// ソートレイヤー名
    /// </summary>
    public class Sorting
    {
        public const string Bg = "Bg";
        public const string Default = "Default";
        public const string Character = "Character";
        public const string Front = "Front";
        public const string Effect = "Effect";
        public const string UI = "UI";
    }
}
