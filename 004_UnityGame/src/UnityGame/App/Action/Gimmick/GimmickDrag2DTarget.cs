using DG.Tweening;
using UnityEngine;

namespace UnityGame.App.Action.Gimmick
{
    /// <summary>
    /// Drop target; fires start and end events, and can return the object.
    /// </summary>
    public class GimmickDrag2DTarget : MonoBehaviour
    {
        [SerializeField] private bool _IsReturn;
        [SerializeField] private GameObject _StartEvent;
        [SerializeField] private GameObject _EndEvent;
    }
}
