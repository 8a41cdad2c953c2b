/*
 * Component exposing an inspector-assigned Sprite array through a read-only property that returns
 * the array itself.
 */
using UnityEngine;

namespace UnityGame.App.Collection
{
    public class PrefabSprite : MonoBehaviour
    {
        [SerializeField]
        private Sprite[] _Sprites;
        public Sprite[] Sprites
        {
            get { return _Sprites; }
        }
    }
}
