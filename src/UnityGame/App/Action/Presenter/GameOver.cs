/*
 * Game over presenter that publishes a bool show state through OnStream. Awake creates a
 * ReactiveProperty starting at false, and OnStream returns it as a read-only IObservable<bool>. It
 * also holds hint, revive and share buttons, and static counters shared by every instance.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using UnityGame.App.Scene;
using UnityGame.Core.UI;
using UnityGame.Utility;

namespace UnityGame.App.Action.Presenter
{
    public class GameOver : UIBase, IObservableEx<bool>
    {
        [SerializeField]
        private Button _BtnHint; // 0x30
        [SerializeField]
        private Button _BtnRevive; // 0x34
        [SerializeField]
        private bool _IsReviveBtn; // 0x38
        [SerializeField]
        private Button _BtnShare; // 0x3C
        /// <summary>
        /// Static fields are shared by all GameOver instances, not kept per screen.
        /// </summary>
        private static int _ShowCountValue;
        private static int _Index; // 0x4
        private ReactiveProperty<bool> _StreamShow; // 0x40

        public static int _ShowCount { get; private set; }

        private void Awake()
        {
            // Starts at false. A ReactiveProperty sends its current value to each new subscriber,
            // so late subscribers still learn the current state.
            _StreamShow = new ReactiveProperty<bool>(false);
        }

        /// <summary>
        /// Show stream.
        /// </summary>
        public IObservable<bool> OnStream()
        {
            // Typed as IObservable so that subscribers cannot set the value.
            return _StreamShow;
        }
    }
}
