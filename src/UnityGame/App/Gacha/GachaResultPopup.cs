/*
 * A popup that shows a draw result. It holds a list of popup layouts, a rejected notice, grouped
 * buttons, an audio source and a link to the gacha presenter. The nested classes are Serializable,
 * so Unity shows their fields as groups in the inspector.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityGame.Core.UI;

namespace UnityGame.App.Gacha
{
	/// <summary>GachaResultPopup.</summary>
    public class GachaResultPopup : UIBase
	{
        [SerializeField]
        private List<PopupInfo> _Popups;
        [SerializeField]
        private GameObject _TextRejected;
        [SerializeField]
        Buttons _Buttons;
        [SerializeField]
        private AudioSource _Audio;
        [SerializeField]
        private GachaPresenter _GachaPresenter;

        /// <summary>
        /// Close buttons for the medal, voice, goods and ticket results, plus share, audio,
        /// positive and negative action buttons.
        /// </summary>
        [System.Serializable]
        private class Buttons
        {
            public Button MedalClose;
            public Button VoiceClose;
            public Button VoiceShare;
            public Button VoiceAudio;
            public Button GoodsClose;
            public Button GoodsPositive;
            public Button GoodsNegative;
            public Button TicketClose;
        }

        /// <summary>
        /// One layout entry: a root object, name and description texts, a goods image and a
        /// new-item icon.
        /// </summary>
        [System.Serializable]
        private class PopupInfo
        {
            public GameObject Root;
            public Text TextName;
            public Text TextDescription;
            public Image ImageGoods;
            public GameObject IconNew;
        }
	}
}
