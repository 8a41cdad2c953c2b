using UnityEngine;

namespace UnityGame.Utility
{
    /// <summary>
    /// フォントデータ
    /// </summary>
    public class FontAsset : MonoBehaviour
    {
        /// <summary>フォントアセットへの参照</summary>
        [SerializeField]
        private Font _Font = null;

        /// <summary>
        /// フォントデータを返却
        /// </summary>
        public Font Data
        {
            // Null until a font is assigned in the Inspector.
            get { return _Font; }
        }
    } // End of Class
}
