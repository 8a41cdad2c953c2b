/*
 * Holds one serialized Transform reference, _Parent.
 */
using DG.Tweening;
using UnityEngine;

namespace UnityGame.App.Action.Gimmick
{
    public class GimmickParent : MonoBehaviour
    {
        [SerializeField] private Transform _Parent;
    }
}
