/*
 * On receiving a message, tweens the SpriteRenderer's drawn size to _Size over Sec seconds after
 * Delay. StartAct is sent when the tween starts and CompleteAct when it ends.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;

namespace UnityGame.App.Action.Event
{
    public class EventTweenSpriteSize : MonoBehaviour, IReceiveMessage
    {
        [SerializeField] private SpriteRenderer _SpriteRenderer;
        [SerializeField] private Vector2 _Size;
        [SerializeField] private Ease _Ease = Ease.Linear;
        [SerializeField] private float Sec;
        [SerializeField] private float Delay;
        [SerializeField] private List<GameObject> StartAct;
        [SerializeField] private List<GameObject> CompleteAct;

        public void OnReceive()
        {
            // OnStart runs once the delay has passed, so StartAct goes out Delay seconds after the
            // message. The getter supplies the tween's starting size.
            DOTween.To(() => _SpriteRenderer.size, size => _SpriteRenderer.size = size, _Size, Sec)
                .SetEase(_Ease).SetDelay(Delay)
                .OnStart(() => IReceiveMessage.Send(StartAct))
                .OnComplete(() => IReceiveMessage.Send(CompleteAct));
        }
    }
}
