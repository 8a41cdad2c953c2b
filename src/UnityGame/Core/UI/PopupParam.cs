/*
 * Parameter bundle for a popup that carries four callbacks for open, close, decide and cancel. It
 * also carries an untyped argument object and the UIBase that controls the popup.
 */
using UnityEngine;
using UnityEngine.Events;

namespace UnityGame.Core.UI
{
    public class PopupParam
    {
        /// <summary>Open実行イベント</summary>
        private UnityAction _CallbackOpen;

        /// <summary>Close実行イベント</summary>
        private UnityAction _CallbackClose;

        /// <summary>Decide実行イベント</summary>
        private UnityAction _CallbackDecide;

        /// <summary>Cancel実行イベント</summary>
        private UnityAction _CallbackCancel;

        /// <summary>引数オブジェクト</summary>
        private object _Param;

        /// <summary>UIスクリプト</summary>
        private UIBase _UIBase;

        /// <summary>
        /// 引数オブジェクトへの書き込み/読み込み
        /// </summary>
        private object _ArgumentObject
        {
            // This accessor is private, so only PopupParam reads or writes the argument. A caller
            // holding the object must cast it back to its real type.
            get { return _Param; }
            set { _Param = value; }
        }

        /// <summary>
        /// UI制御スクリプト
        /// </summary>
        public UIBase UIBase
        {
            get { return _UIBase; }
            set { _UIBase = value; }
        }
    } // End of Class
}
