/*
 * Holds the state of one collection slot: three inspector-assigned GameObjects, an Image, a
 * PrefabCollectionItem reference, two UniRx subjects and a settable PresentItem.
 */
using UniRx;
using UnityEngine;
using UnityEngine.UI;
using static UnityGame.App.Network.Api;

namespace UnityGame.App.Collection
{
    public class CollectionItem : MonoBehaviour
    {
        [SerializeField]
        private GameObject _Lock;
        [SerializeField]
        private GameObject _Unlock;
        [SerializeField]
        private GameObject _Empty;
        [SerializeField]
        private Image _Item;
        private PrefabCollectionItem _Data;
        /// <summary>
        /// Emits Unit values, which carry no data; like the other subject, it is null until
        /// assigned.
        /// </summary>
        private Subject<Unit> _OpenStream;
        private Subject<PrefabCollectionItem> _LoadStream;
        /// <summary>
        /// アイテム情報
        /// </summary>
        public PresentItem Item
        {
            get;
            set;
        }
    }
}
