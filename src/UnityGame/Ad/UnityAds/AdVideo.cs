/*
 * Supplies the placement ID that this partial Unity Ads rewarded video class uses.
 */
namespace UnityGame.Ad.UnityAds
{
    /// <summary>
    /// 動画広告（UnityAds）
    /// </summary>
    public partial class AdVideo : UnityGame.Ad.AdVideo
    {
        const string PlacementId = "rewardedVideo";//プレースメントID
    }
}
