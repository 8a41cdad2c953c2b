/*
 * Game-wide integer constants: the starting and hint coin amounts, how many stages open at the
 * start and with each clear, and the clear count for a review request.
 */
namespace UnityGame.App
{
    /// <summary>
    /// 定数定義
    /// </summary>
    public static class Define
    {
        public const int InitialSetCoin = 150;//初期コイン
        public const int HintSetCoin = 100;//ヒントのコイン
        public const int InitialReleaseStageCount = 3;//初期解放ステージ数
        public const int ClearReleaseStageCount = 3;//クリア時の解放ステージ数
        public const int ReviewClearCount = 5;//レビュー依頼のクリア数

        /// <summary>
        /// 広告
        /// </summary>
        public class Ad
        {
            /// <summary>
            /// Interstitial ad counts for the hub, game over and game clear.
            /// </summary>
            public const int InterstitialHubCount = 2;
            public const int InterstitialGameOverCount = 4;
            public const int InterstitialGameClearCount = 2;
        }
    }
}
