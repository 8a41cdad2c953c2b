/*
 * Pairs a TextMesh reference with a serialized font scale, a public FontScale property and a
 * stored previous size.
 */
using UnityEngine;

namespace UnityGame.App.Action
{
    public class TextMeshScalable : MonoBehaviour
    {
        [SerializeField]
        private float _FontScale; // 0xC
        private float _PreSize; // 0x10
        private TextMesh _TextMesh; // 0x14

        public float FontScale { get; set; }
    }
}
