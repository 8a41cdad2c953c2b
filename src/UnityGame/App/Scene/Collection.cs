/*
 * Scene class derived from NetworkBase that holds two tab content RectTransforms and a second-tab
 * Button. The nested DefaultOpenData carries a string Code.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityGame.App.Network;
using UnityGame.Core.UI;

namespace UnityGame.App.Scene
{
    public class Collection : NetworkBase
    {
        public class DefaultOpenData
        {
            /// <summary>
            /// Null unless set, as for any string property.
            /// </summary>
            public string Code
            {
                get;
                set;
            }
        }
        [SerializeField]
        private RectTransform _ContentTab1;
        [SerializeField]
        private RectTransform _ContentTab2;
        [SerializeField]
        private Button _Tab2;
    }
}
