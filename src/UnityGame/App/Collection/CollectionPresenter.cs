/*
 * Declares a UIBase-derived presenter that holds inspector-assigned name and description texts,
 * voice and share buttons, an item image and an AudioSource. Its nested Data class bundles a
 * PresentItem, a PrefabCollectionItem and an observable of PrefabCollectionItem values.
 */
using UniRx;
using UnityEngine;
using UnityEngine.UI;
using static UnityGame.App.Network.Api;
using UnityGame.Core.UI;

namespace UnityGame.App.Collection
{
    public class CollectionPresenter : UIBase
    {
        public class Data
        {
            public PresentItem Item
            {
                get;
                set;
            }
            public PrefabCollectionItem Prefab
            {
                get;
                set;
            }
            /// <summary>
            /// Typed as System.IObservable, so holders of Data can subscribe to it but cannot push
            /// values through it.
            /// </summary>
            public System.IObservable<PrefabCollectionItem> LoadStream
            {
                get;
                set;
            }
        }

        [SerializeField]
        private Text _TextName;

        [SerializeField]
        private Text _TextDescription;

        [SerializeField]
        private Button _BtnVoice;

        [SerializeField]
        private Button _BtnShare;

        [SerializeField]
        private Image _GoodsItem;

        /// <summary>
        /// オーディオ再生
        /// </summary>
        [SerializeField]
        private AudioSource _AudioSource;
    }
}
