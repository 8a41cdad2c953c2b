/*
 * Component holding inspector-tuned effect settings: a sprite plus rotation, width, softness,
 * brightness and highlight floats.
 */
using UnityEngine;
using UnityEngine.UI;

namespace UnityGame.App.Effect
{
    public class Shiny : MonoBehaviour
    {
        [SerializeField]
        private Sprite _MainTex;
        [SerializeField]
        private float _Rotation;
        [SerializeField]
        private float _Width;
        [SerializeField]
        private float _Softness;
        [SerializeField]
        private float _Brightness;
        [SerializeField]
        private float _Highlight;
        /// <summary>
        /// Write-only, so other code can replace the sprite but cannot read it back through this
        /// property.
        /// </summary>
        public Sprite MainTex
        {
            set { _MainTex = value; }
        }
    }
}
