/*
 * Component for one result entry, holding a goods Image and an _IconNew GameObject, with a nested
 * Data class pairing an int index with a CapsuleItem.
 */
using UnityEngine;
using UnityEngine.UI;
using static UnityGame.App.Network.Api;
using UnityGame.Core;
using UnityGame.Core.UI;
using UnityGame.Data;

namespace UnityGame.App.Gacha
{
    public class GachaResult10Item : MonoBehaviour
    {
        public class Data
        {
            public int Index
            {
                get;
                set;
            }
            public CapsuleItem Capsule
            {
                get;
                set;
            }
        }
        [SerializeField]
        private Image _Goods;
        [SerializeField]
        private GameObject _IconNew;
    }
}
