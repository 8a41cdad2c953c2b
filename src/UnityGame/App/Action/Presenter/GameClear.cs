/*
 * Clear screen presenter. Awake creates a Subject, and OnStream hands it out as an
 * IObservable<Unit>, so callers can subscribe to open events without raising them. Serialized
 * fields hold the next, share, roulette and shop buttons, star coin images, a progress slider,
 * reward effect objects and text. A static show count is shared by every instance.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using DG.Tweening;
using UniRx;
using UnityGame.App.Presenter;
using UnityGame.Core.UI;
using UnityGame.Utility;

namespace UnityGame.App.Action.Presenter
{
    public class GameClear : UIBase, IObservableDefault
    {
        [SerializeField]
        private Button _BtnNext; // 0x30
        [SerializeField]
        private Button _BtnShare; // 0x34
        [SerializeField]
        private Button _BtnRoulette; // 0x38
        [SerializeField]
        private Button _BtnShop; // 0x3C
        [SerializeField]
        private Sprite _BtnRouletteSprite; // 0x40
        /// <summary>
        /// Static, so one value is shared by all GameClear instances and lasts across scene loads
        /// within a run.
        /// </summary>
        private static int _ShowCountValue;
        private Subject<Unit> _StreamOpen; // 0x44
        /// <summary>
        /// Paired with _StarCoinSprite, the sprite these images can be given.
        /// </summary>
        [SerializeField]
        private List<Image> _StarCoin; // 0x48
        [SerializeField]
        private Sprite _StarCoinSprite; // 0x4C
        [SerializeField]
        private Image _nativeBounds; // 0x50
        [SerializeField]
        private Slider progressBar; // 0x54
        [SerializeField]
        private GameObject bigRewardFx; // 0x58
        [SerializeField]
        private Button getBigRewardBtn; // 0x5C
        [SerializeField]
        private Text rewardTipsText; // 0x60
        [SerializeField]
        private GameObject coinObj; // 0x64
        [SerializeField]
        private GameObject strengthObj; // 0x68
        [SerializeField]
        private Image skinObj; // 0x6C
        [SerializeField]
        private GameObject RewardProgressObj; // 0x70
        /// <summary>
        /// String keys that name the three reward kinds: skin, strength and gold.
        /// </summary>
        private const string rewardSkin = "RewardSkin";
        private const string rewardStrength = "RewardStrength";
        private const string rewardCoin = "RewardGold";

        /// <summary>
        /// Static with a private setter: any code can read the count, but only this class can
        /// change it.
        /// </summary>
        public static int _ShowCount { get; private set; }

        private void Awake()
        {
            // Created here and not in a field initializer. A call to OnStream before Awake has run
            // returns null.
            _StreamOpen = new Subject<Unit>();
        }

        /// <summary>
        /// Open stream.
        /// </summary>
        public IObservable<Unit> OnStream()
        {
            // A plain Subject keeps no past values, so a subscriber only receives opens that
            // happen after it subscribes.
            return _StreamOpen;
        }
    }
}
