using DG.Tweening;
using UnityEngine;
using UniRx;
using UnityGame.Touch;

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

        /// <summary>
        /// Seconds the return to the start position takes.
        /// </summary>
        private const float ReturnSec = 0.2f;

        /// <summary>
        /// Follows the drag of this object's drag input, sending _StartEvent and _EndEvent at its ends.
        /// </summary>
        private void Start()
        {
            var startPosition = transform.position;
            GetComponent<IObservableDragStart>().OnDragStart().Subscribe(_ =>
            {
                startPosition = transform.position;
                IReceiveMessage.Send(new[] { _StartEvent });
            });
            GetComponent<IObservableDrag>().OnDrag().Subscribe(position => transform.position = position);
            GetComponent<IObservableDragEnd>().OnDragEnd().Subscribe(_ => OnDragEnd(startPosition));
        }

        private void OnDragEnd(Vector3 startPosition)
        {
            IReceiveMessage.Send(new[] { _EndEvent });
            if (_IsReturn)
            {
                transform.DOMove(startPosition, ReturnSec);
            }
        }
    }
}
