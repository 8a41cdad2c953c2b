/*
 * Declares a capsule component with upper and lower images, two timing constants and a stored
 * default position. Its two nested classes pair an int index with either a PrefabSprite or a float
 * delay.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityGame.App.Collection;

namespace UnityGame.App.Gacha
{
    public class CapsuleGacha : MonoBehaviour
    {
        public class DataCapsule
        {
            public int Index
            {
                get;
                set;
            }
            public PrefabSprite PrefabSprite
            {
                get;
                set;
            }
        }
        public class DataAction
        {
            public int Index
            {
                get;
                set;
            }
            public float Delay
            {
                get;
                set;
            }
        }
        private const float MoveTime = 0.5f;
        private const float FadeTime = 1f;
        [SerializeField]
        private Image _ImageUpper;
        [SerializeField]
        private Image _ImageLower;
        /// <summary>
        /// Static, as is _RandomIndex, so the value is shared by every CapsuleGacha instance rather
        /// than kept per object.
        /// </summary>
        private static int _Index;
        private static int _RandomIndex;
        private Vector2 _DefaultPos;
    }
}
