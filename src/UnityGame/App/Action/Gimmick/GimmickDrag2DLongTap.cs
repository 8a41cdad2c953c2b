/*
 * Holds one serialized GameObject reference, _DragObject.
 */
using UnityEngine;

namespace UnityGame.App.Action.Gimmick
{
    public class GimmickDrag2DLongTap : MonoBehaviour
    {
        [SerializeField] private GameObject _DragObject;
    }
}
