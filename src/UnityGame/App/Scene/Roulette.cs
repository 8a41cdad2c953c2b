/*
 * Scene class derived from Base that holds a DataRoulette asset, coin texts, spin and cancel
 * buttons, a Rigidbody2D circle, two spin-again sprites, and angle and coin state.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UniRx;
using UnityEngine;
using UnityEngine.UI;
using UnityGame.App.Manager;
using UnityGame.App.Network;
using UnityGame.Core;
using UnityGame.Data;

namespace UnityGame.App.Scene
{
    public class Roulette : Base
    {
        [SerializeField]
        private DataRoulette _Data;
        /// <summary>
        /// Static, so the list is shared by all Roulette instances and keeps its contents after the
        /// scene unloads.
        /// </summary>
        private static List<int> GetCoin;
        private List<float> RangeAngle;
        /// <summary>
        /// Together with MaxAngle this spans one full turn, 0 to 360.
        /// </summary>
        private const float MinAngle = 0f;
        private const float MaxAngle = 360f;
        private const float OffsetX = 250f;
        private static System.Action _Action;
        private static string videoExtraFlg;
        [SerializeField]
        private Text _TextCoinPrefab;
        [SerializeField]
        private Text _TextCoin;
        [SerializeField]
        private Rigidbody2D _Circle;
        [SerializeField]
        private Button _BtnSpin;
        [SerializeField]
        private Button _BtnCancel;
        [SerializeField]
        private Sprite _SpinAgainImage;
        [SerializeField]
        private Sprite _SpinAgainImageCn;
        private int MaxData
        {
            get;
        }
        private int Coin
        {
            get;
            set;
        }
    }
}
