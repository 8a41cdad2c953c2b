/*
 * Hint screen that can open in Pause or GameOver context, chosen by a static type shared by all
 * instances. It holds page text with next and previous buttons for up to MaxPage pages, release,
 * resume, retry, save point and prize buttons, hint images and an Animator, and tab buttons that
 * switch between a selected and a normal sprite.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using DG.Tweening;
using UniRx;
using UnityGame.App.Presenter;
using UnityGame.Core.UI;
using UnityGame.Utility;

namespace UnityGame.App.Action.Presenter
{
    public class Hint : UIBase
    {
        /// <summary>
        /// Pause = 0 and GameOver = 1 name the context that _Type records.
        /// </summary>
        public enum Type
        {
            Pause = 0,
            GameOver = 1,
        }

        /// <summary>
        /// Upper bound on the page count used with _TextPage and the next and previous buttons.
        /// </summary>
        public const int MaxPage = 3;
        /// <summary>
        /// Static, so a value set before the screen opens applies to whichever Hint instance shows
        /// next.
        /// </summary>
        private static Type _TypeValue;
        [SerializeField]
        private Text _TextPage; // 0x30
        [SerializeField]
        private Button _BtnNext; // 0x34
        [SerializeField]
        private Button _BtnPrev; // 0x38
        [SerializeField]
        private Button _BtnRelease; // 0x3C
        [SerializeField]
        private Button _BtnResume; // 0x40
        [SerializeField]
        private Button _BtnRetry; // 0x44
        [SerializeField]
        private Button _BtnSavePoint; // 0x48
        [SerializeField]
        private Button _BtnFreePrize; // 0x4C
        /// <summary>
        /// An array of sprites; the code does not tie its length to MaxPage.
        /// </summary>
        [SerializeField]
        private Sprite[] _ReleaseImage; // 0x50
        [SerializeField]
        private Text _TextReleaseCoin; // 0x54
        [SerializeField]
        private Image _ImageHint; // 0x58
        [SerializeField]
        private Animator _Anim; // 0x5C
        [SerializeField]
        private Image _nativeBounds; // 0x60
        [SerializeField]
        private Sprite _BtnRouletteSprite; // 0x64
        [SerializeField]
        private Button _BtnHint; // 0x68
        [SerializeField]
        private Button _BtnMoney; // 0x6C
        /// <summary>
        /// Every tab uses the same two sprites below, one for the selected state and one for the
        /// normal state.
        /// </summary>
        [SerializeField]
        private Button[] _TabBtns; // 0x70
        [SerializeField]
        private Sprite _TabSelectedSprite; // 0x74
        [SerializeField]
        private Sprite _TabNormalSprite; // 0x78
        /// <summary>
        /// Fixed string key used by this screen.
        /// </summary>
        private const string Prefix = "retry_10";

        /// <summary>
        /// Static auto-property with public get and set, so any code can set the context.
        /// </summary>
        public static Type _Type { get; set; }
        /// <summary>
        /// Private auto-property, separate from any field.
        /// </summary>
        private int Coin { get; set; }
    }
}
