/*
 * Holds static state for a rectangle banner ad: the Java bridge class name, a downward display
 * offset, and retry and refresh limits. It also keeps a show counter and registered, forced-show
 * and forced-hide flags. The setters are private, so only this class changes the flags.
 */
using UnityEngine;

namespace UnityGame.Ad.IS
{
    /// <summary>
    /// ストア課金時長方形バナー広告描画(ironSourceSDK)
    /// </summary>
    public class AdRectangle : UnityGame.Ad.AdRectangle
    {
#region " === 静的定数 === "
        const string AndroidBridge = "com.ironsource.unity.androidbridge.AndroidBridge";
        /// <summary>演出上バナー座標を下にオフセットします</summary>
        const float Offset = -52f;
#endregion

#region " === 静的フィールド === "
        /// <summary>表示回数</summary>
        private static int _ShowCount;

        /// <summary>リトライ回数</summary>
        const int MaxError = 10;

        /// <summary>リトライ回数</summary>
        const int RefreshCount = 5;
#endregion

#region " === 静的プロパティ === "
        /// <summary>
        /// バナー登録を行ったか
        /// </summary>
        public static bool _IsLoaded
        {
            // Other classes can only read this flag. Code inside AdRectangle is the only place
            // that can mark the banner as registered.
            get;
            private set;
        }

        /// <summary>
        /// 演出上広告表示を強制しているか
        /// </summary>
        public static bool _IsShowAd
        {
            get;
            private set;
        }

        /// <summary>
        /// 演出上広告表示を強制しているか
        /// </summary>
        public static bool _IsHideAd
        {
            get;
            private set;
        }
#endregion

    } // End of Class
}
