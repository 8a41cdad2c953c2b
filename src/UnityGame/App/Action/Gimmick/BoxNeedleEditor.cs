/*
 * Holds serialized settings: an integer box size and the IsHide flag.
 */
using UnityEngine;

namespace UnityGame.App.Action.Gimmick
{
    public class BoxNeedleEditor : MonoBehaviour
    {
        [SerializeField] private Vector2Int _BoxSize;
        [SerializeField] private bool IsHide;
    }
}
