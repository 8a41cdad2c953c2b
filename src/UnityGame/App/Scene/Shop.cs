/*
 * Scene class derived from Base that holds a back button, coin text, an item prefab and its
 * content area, a grid spacing vector and a list of ShopSelectItem.
 */
using System.Collections.Generic;
using DG.Tweening;
using UniRx;
using UnityEngine;
using UnityEngine.UI;
using UnityGame.App.Collection;
using UnityGame.App.Manager;
using UnityGame.App.Network;
using UnityGame.App.Presenter;
using UnityGame.Core;
using UnityGame.Core.UI;
using UnityGame.Data;

namespace UnityGame.App.Scene
{
    public class Shop : Base
    {
        [SerializeField]
        private Button _BtnBack;
        [SerializeField]
        private Text _TextCoin;
        [SerializeField]
        private GameObject _PrefabItem;
        [SerializeField]
        private RectTransform _Content;
        private Vector2 GridSpace;
        public const float TopOffsetY = 40f;
        /// <summary>
        /// Readable by any code but assignable only inside Shop; null until assigned.
        /// </summary>
        public List<ShopSelectItem> _ItemList
        {
            get;
            private set;
        }
    }
}
