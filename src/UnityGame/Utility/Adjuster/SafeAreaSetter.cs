/*
 * Adjuster component for a RectTransform under a Canvas, with a serialized flag for scaling. Its
 * header and footer safe-area margins both read as 0.
 */
using UnityEngine;
using UniRx;

namespace UnityGame.Utility.Adjuster
{
    /// <summary>
    /// Canvas下のRectTransform設定用UI特殊アジャスター
    /// </summary>
    public class SafeAreaSetter : MonoBehaviour
    {
        /// <summary>拡縮で表示を調整フラグ</summary>
        [SerializeField]
        private bool _IsScaling = false;

        private int SafeAreaMarginHeader
        {
            get
            {
                return 0;
            }
        }

        private int SafeAreaMarginFooter
        {
            get
            {
                return 0;
            }
        }
    }
} // End of Class
