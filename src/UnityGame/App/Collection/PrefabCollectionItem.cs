/*
 * Component pairing a Sprite and an AudioClip, each as an inspector-assigned serialized field and
 * as a public auto-property with its own storage.
 */
using UnityEngine;

namespace UnityGame.App.Collection
{
    public class PrefabCollectionItem : MonoBehaviour
    {
        [SerializeField]
        private Sprite _Sprite;
        [SerializeField]
        private AudioClip _Audio;
        public Sprite Sprite
        {
            get;
            set;
        }
        public AudioClip Audio
        {
            get;
            set;
        }
    }
}
