/*
 * One selectable shop entry: a character image, a coin price, a use button whose text switches
 * between "Use" and "Used", and a check mark. It keeps a Shop reference, its index, price and
 * set/released state behind public getters with private setters, plus a punch tween and the
 * default position it returns to.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using DG.Tweening;
using UniRx;
using UnityGame.App.Scene;
using UnityGame.Utility;

namespace UnityGame.App.Presenter
{
    public class ShopSelectItem : MonoBehaviour
    {
        [SerializeField]
        private GameObject _Check; // 0xC
        [SerializeField]
        private Text _TextCoin; // 0x10
        [SerializeField]
        private Text _TextUse; // 0x14
        [SerializeField]
        private Image _UseBg; // 0x18
        [SerializeField]
        private Image _Chara; // 0x1C
        [SerializeField]
        private List<Sprite> _UseImg; // 0x20
        [SerializeField]
        private Button _Button; // 0x24
        /// <summary>
        /// "Use" when the item is not set, "Used" when it is.
        /// </summary>
        private const string NoSetText = "Use";
        private const string SetText = "Used";
        private Scene.Shop _Shop; // 0x28
        private int _IndexValue; // 0x2C
        private int _SetCoinValue; // 0x30
        private bool _IsSetValue; // 0x34
        private bool _IsReleasedValue; // 0x35
        /// <summary>
        /// Kept so the running tween can be reached again while it plays.
        /// </summary>
        private Tween _PunchTween; // 0x38
        /// <summary>
        /// Saved position that a punch animation can return to.
        /// </summary>
        private Vector2 _DefaultPosition; // 0x3C

        /// <summary>
        /// Private setters: only this class can change the index, price and state flags.
        /// </summary>
        public int _Index { get; private set; }
        public int _SetCoin { get; private set; }
        public bool _IsSet { get; private set; }
        public bool _IsReleased { get; private set; }
    }
}
