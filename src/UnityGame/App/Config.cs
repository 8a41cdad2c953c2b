/*
 * App-wide static flags; each starts false until other code sets it.
 */
namespace UnityGame.App
{
    /// <summary>
    /// 設定
    /// </summary>
    public static class Config
    {
        public static bool IsCheckVersion;
        public static bool IsOnceRun;
        public static bool IsShowGameCampaign;
    }
}
