/*
 * Holds the 1080×1920 in-game resolution and a frame rate of 30, along with a default width and
 * height shared by every Resolution component.
 */
using UnityEngine;

namespace UnityGame.Utility
{
    public class Resolution : MonoBehaviour
    {
        /// <summary>製品版のフレームレート</summary>
        private const int FrameRate = 30;
        /// <summary>画面の横幅(ゲーム内解像度)</summary>
        public const float ScreenW = 1080F;
        /// <summary>画面の縦幅(ゲーム内解像度)</summary>
        public const float ScreenH = 1920F;

        /// <summary>解像度横幅</summary>
        private static int _DefaultWidth = 0;
        /// <summary>解像度縦幅</summary>
        private static int _DefaultHeight = 0;

        /// <summary>
        /// Reads 0 until some code assigns it. The field is static, so the value is the same for
        /// every instance.
        /// </summary>
        public static int DefaultWidth
        {
            get { return _DefaultWidth; }
            set { _DefaultWidth = value; }
        }

        public static int DefaultHeight
        {
            get { return _DefaultHeight; }
            set { _DefaultHeight = value; }
        }
    } // End of Class
}
