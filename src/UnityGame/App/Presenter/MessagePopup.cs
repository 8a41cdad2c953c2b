/*
 * Message popup with a title, a message and left, right and center buttons. PopupParam carries
 * what to show: a ShowType, the texts, up to two button text IDs each paired with a UnityAction
 * callback, and a continue flag.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace UnityGame.App.Presenter
{
    public class MessagePopup : UnityGame.Core.UI.UIBase
    {
        /// <summary>
        /// One, Two and None name button layouts; the numbered IDs and callbacks in PopupParam go
        /// with them.
        /// </summary>
        public enum ShowType
        {
            One = 0,
            Two = 1,
            None = 2,
        }

        [SerializeField]
        private Text _TextTitle; // 0x30
        [SerializeField]
        private Text _TextMessage; // 0x34
        [SerializeField]
        private Button _BtnLeft; // 0x38
        [SerializeField]
        private Button _BtnRight; // 0x3C
        [SerializeField]
        private Button _BtnCenter; // 0x40

        /// <summary>
        /// All members are settable auto-properties, so a caller can fill one instance with object
        /// initializer syntax.
        /// </summary>
        public class PopupParam
        {
            private ShowType _ShowType; // 0x8
            private string _Title; // 0xC
            private string _Message; // 0x10
            private string _BtnTextId0; // 0x14
            /// <summary>
            /// A UnityAction is a delegate and stays null unless set; a null callback means no
            /// action is given.
            /// </summary>
            private UnityEngine.Events.UnityAction _Callback0; // 0x18
            private string _BtnTextId1; // 0x1C
            private UnityEngine.Events.UnityAction _Callback1; // 0x20
            private bool _IsContinue; // 0x24

            public ShowType ShowType { get; set; }
            public string Title { get; set; }
            public string Message { get; set; }
            public string BtnTextId0 { get; set; }
            /// <summary>
            /// Paired with BtnTextId0, as Callback1 is with BtnTextId1.
            /// </summary>
            public UnityEngine.Events.UnityAction Callback0 { get; set; }
            public string BtnTextId1 { get; set; }
            public UnityEngine.Events.UnityAction Callback1 { get; set; }
            public bool IsContinue { get; set; }
        }
    }
}
