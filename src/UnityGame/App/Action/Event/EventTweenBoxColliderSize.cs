/*
 * Tweens the size of a BoxCollider2D with DOTween after Delay seconds, sending StartAct when the
 * tween starts and CompleteAct when it finishes.
 */
namespace UnityGame.App.Action.Event
{
    using System.Collections.Generic;
    using UnityEngine;
    using DG.Tweening;

    public class EventTweenBoxColliderSize : MonoBehaviour, IReceiveMessage
    {
        [SerializeField]
        private BoxCollider2D _BoxCollider = default;

        [SerializeField]
        private float Amount = default;

        [SerializeField]
        private Ease _Ease = default;

        [SerializeField]
        private float Sec = default;

        [SerializeField]
        private float Delay = default;

        [SerializeField]
        private List<GameObject> StartAct = default;

        [SerializeField]
        private List<GameObject> CompleteAct = default;

        /// <summary>
        /// Grows the collider's width and height by Amount.
        /// </summary>
        public void OnReceive()
        {
            // SetRelative makes the end value the starting size plus Amount on both axes: a 2 by 1
            // box with Amount 0.5 ends at 2.5 by 1.5 after Sec seconds.
            DOTween.To(() => _BoxCollider.size, size => _BoxCollider.size = size, new Vector2(Amount, Amount), Sec)
                .SetRelative().SetEase(_Ease).SetDelay(Delay)
                .OnStart(() => IReceiveMessage.Send(StartAct))
                .OnComplete(() => IReceiveMessage.Send(CompleteAct));
        }
    }
}
