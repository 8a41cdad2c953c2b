/*
 * Scene class derived from Base that holds a stage item prefab and content area, per-level buttons
 * with matching on and off sprite lists, four cross objects, and lists of StageSelectItem and
 * Clear entries.
 */
using System.Collections.Generic;
using DG.Tweening;
using UniRx;
using UnityEngine;
using UnityEngine.UI;
using UnityGame.App.Manager;
using UnityGame.App.Network;
using UnityGame.App.Presenter;
using UnityGame.Core;
using UnityGame.Data;

namespace UnityGame.App.Scene
{
    public class Select : Base
    {
        /// <summary>
        /// Pairs a Count with a Max; both start at zero until assigned.
        /// </summary>
        private class Clear
        {
            public int Count;
            public int Max;
        }
        /// <summary>
        /// Static with a private setter, so any code may read it but only Select may change it, and
        /// one value is shared across instances. It starts as 0, which matches no named Stage.Level
        /// member.
        /// </summary>
        public static Stage.Level LevelType
        {
            get;
            private set;
        }
        public const float TopOffsetY = 25f;
        private const float ComingOffsetY = 100f;
        private Vector2 GridSpace;
        [SerializeField]
        private GameObject _PrefabItem;
        [SerializeField]
        private RectTransform _Content;
        [SerializeField]
        private Text _TextStageType;
        [SerializeField]
        private Image _ComingImage;
        [SerializeField]
        private List<Button> _LevelButton;
        [SerializeField]
        private List<Sprite> _LevelOn;
        [SerializeField]
        private List<Sprite> _LevelOff;
        [SerializeField]
        private GameObject EasyCross;
        [SerializeField]
        private GameObject NormalCross;
        [SerializeField]
        private GameObject HardCross;
        [SerializeField]
        private GameObject HighestCross;
        private List<StageSelectItem> _ItemList;
        private int videoEnterUnlockNum;
        private List<Clear> _ClearList;
    }
}
