/*
 * Holds serialized settings for a box: its Type (Box or Hidden), an integer 2D size and a separate
 * integer x size.
 */
using UnityEngine;

namespace UnityGame.App.Action.Gimmick
{
    public class BoxEditor : MonoBehaviour
    { 
        [SerializeField] private Type _Type;
        [SerializeField] private Vector2Int Size;
        [SerializeField] private int SizeX;
        public enum Type
        {
            Box,
            Hidden,
        }
    }
}
