/*
 * Physics layer names as constants; each must match a layer defined in the project, because
 * lookups go by name.
 */
namespace UnityGame.App
{
    /// <summary>
    /// レイヤー名
    /// </summary>
    public static class Layer
    {
        public const string Zone = "Zone";
        public const string Gimmick = "Gimmick";
        public const string Default = "Default";
        public const string Hidden = "Hidden";
        public const string vsDefault = "vsDefault";
        /// <summary>
        /// Names Unity's built-in Ignore Raycast layer.
        /// </summary>
        public const string Ignore = "Ignore Raycast";
        public const string vsPlayer = "vsPlayer";
    }
}
