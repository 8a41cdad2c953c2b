/*
 * Base MonoBehaviour for UI screens and popups. It holds the UI object, canvas group, canvas size,
 * animation time and background flag, plus a PopupParam. Open and close phases and decide or
 * cancel presses are described by OpenCloseType and published on a UniRx Subject. The transition
 * flag is static, so one value is shared by every UIBase.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UniRx;

namespace UnityGame.Core.UI
{
    public class UIBase : MonoBehaviour
    {
        /// <summary>開閉状態</summary>
        protected enum OpenCloseType
        {
            /// <summary>
            /// The first four values are phases of opening and closing. Decide and Cancel record
            /// button presses.
            /// </summary>
            PreOpen,    //開く前
            PostOpen,   //開いた後
            PreClose,   //閉じる前
            PostClose,  //閉じた後
            Decide,     //決定押下
            Cancel      //キャンセル押下
        }

        /// <summary>ポップアップアニメ秒数</summary>
        private float _AnimSec;

        /// <summary>背景色を使うかどうか</summary>
        private bool _IsBg;

        /// <summary>UIオブジェクト</summary>
        protected GameObject _UI;

        /// <summary>キャンバスグループ</summary>
        protected CanvasGroup _CanvasGroup;

        /// <summary>キャンバスサイズ</summary>
        protected Vector2 _CanvasSize;

        /// <summary>アクションストリーム</summary>
        private Subject<OpenCloseType> _StreamOpenClose = null;

        /// <summary>引数パラメータ</summary>
        protected PopupParam _PopupParam = null;

        /// <summary>この画面から出る時サウンド再生アリか</summary>
        private bool _IsIgnoreCloseSe = false;

        /// <summary>表示フラグ</summary>
        private bool _IsShow;

        /// <summary>遷移中か</summary>
        private static bool _IsTransition = false;

        /// <summary>
        /// 表示されているかを返却
        /// </summary>
        public bool IsShow
        {
            // The setter is public, so outside code can change the shown flag directly.
            get { return _IsShow; }
            set { _IsShow = value; }
        }

        /// <summary>
        /// 階層数
        /// </summary>
        public int SiblingIndex
        {
            // Calls GetComponent on each read, so a RectTransform must be on the same object. 0
            // means first among its siblings, and later siblings are drawn over earlier ones in
            // Unity UI.
            get { return GetComponent<RectTransform>().GetSiblingIndex(); }
        }

        /// <summary>
        /// アニメ時間
        /// </summary>
        protected virtual float AnimSec
        {
            // Virtual, so a subclass can supply its own animation time in place of _AnimSec.
            get { return _AnimSec; }
            set { _AnimSec = value; }
        }

        /// <summary>
        /// 背景色を使うかどうか
        /// </summary>
        /// <returns>背景色使用</returns>
        public virtual bool IsEnableBg
        {
            // The base version returns _IsBg, which is false unless it is set.
            get { return _IsBg; }
        }

        /// <summary>
        /// マスクを行うかどうか
        /// </summary>
        public virtual bool IsBgMask
        {
            // The base always masks, and subclasses override this to turn masking off.
            get { return true; }
        }

        /// <summary>
        /// 遷移中かどうか
        /// </summary>
        public static bool IsTransition
        {
            // Shared by all UIBase instances. Outside code can read it but only UIBase code can
            // change it.
            get { return _IsTransition; }
        }
    } // End of Class
}
