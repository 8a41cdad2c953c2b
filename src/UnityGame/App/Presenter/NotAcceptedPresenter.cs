/*
 * Popup derived from the core UIBase with title and message texts. Its nested PopupParam picks one
 * of two ShowType values, InTime or TimeOver.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace UnityGame.App.Presenter
{
    public class NotAcceptedPresenter : UnityGame.Core.UI.UIBase
    {
        public enum ShowType
        {
            InTime = 0,
            TimeOver = 1,
        }

        [SerializeField]
        private Text _TextTitle; // 0x30
        [SerializeField]
        private Text _TextMessage; // 0x34

        public class PopupParam
        {
            /// <summary>
            /// Defaults to InTime (0) unless the caller sets ShowType.
            /// </summary>
            private NotAcceptedPresenter.ShowType _ShowType; // 0x8

            public NotAcceptedPresenter.ShowType ShowType { get; set; }
        }
    }
}
