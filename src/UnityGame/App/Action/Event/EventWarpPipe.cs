/*
 * Moves the player through a pair of pipes. After _Delay the player slides WarpOffset in the entry
 * direction, is then placed inside the exit pipe and slides out to _Trans, with each slide taking
 * WarpSec. While inside, the player's sprite uses the configured sorting layer and order, and the
 * earlier sorting is put back on arrival. _MiddleAct is sent when the player is moved to the exit
 * pipe, and _CompleteAct once it has arrived.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;

namespace UnityGame.App.Action.Event
{
    public class EventWarpPipe : MonoBehaviour, IReceiveMessage
    {
        [SerializeField] private Transform _Trans;
        [SerializeField] private string _LayerNamer;
        [SerializeField] private int _Order;
        [SerializeField] private PipeDir _PipeFrom;
        [SerializeField] private PipeDir _PipeTo;
        [SerializeField] private float _Delay;
        [SerializeField] private List<GameObject> _MiddleAct;
        [SerializeField] private List<GameObject> _CompleteAct;
        /// <summary>
        /// Distance the player slides into and out of a pipe, and the time each slide takes.
        /// </summary>
        private const float WarpOffset = 1.5f;
        private const float WarpSec = 1f;

        public void OnReceive()
        {
            var player = GameObject.FindWithTag(Tag.Player).transform;
            var sprite = player.GetComponent<SpriteRenderer>();
            // These are read before the tween so the restore step brings back the sorting in force
            // when the message came, not the pipe values set in OnStart.
            var layer = sprite.sortingLayerName;
            var order = sprite.sortingOrder;
            // SetRelative makes the end point an offset from the position at start. With Downward
            // from y 5, the slide ends at y 3.5.
            player.DOMove(Dir(_PipeFrom) * WarpOffset, WarpSec).SetRelative().SetEase(Ease.Linear).SetDelay(_Delay)
                .OnStart(() => SetSorting(sprite, _LayerNamer, _Order))
                .OnComplete(() => Exit(player, () => SetSorting(sprite, layer, order)));
        }

        /// <summary>
        /// Puts the player inside the exit pipe and slides it out to _Trans.
        /// </summary>
        private void Exit(Transform player, TweenCallback restore)
        {
            var end = new Vector3(_Trans.position.x, _Trans.position.y, player.position.z);
            // Starts WarpOffset back along the exit direction so the slide ends exactly at _Trans.
            // With Upward, the player starts 1.5 below the exit and rises into place.
            player.position = end - Dir(_PipeTo) * WarpOffset;
            IReceiveMessage.Send(_MiddleAct);
            player.DOMove(end, WarpSec).SetEase(Ease.Linear).OnComplete(() =>
            {
                restore();
                IReceiveMessage.Send(_CompleteAct);
            });
        }

        private static void SetSorting(SpriteRenderer sprite, string layer, int order)
        {
            sprite.sortingLayerName = layer;
            sprite.sortingOrder = order;
        }

        private static Vector3 Dir(PipeDir dir)
        {
            switch (dir)
            {
                case PipeDir.Upward: return Vector3.up;
                case PipeDir.Rightward: return Vector3.right;
                case PipeDir.Leftward: return Vector3.left;
                // Downward, and any value not listed above, moves down.
                default: return Vector3.down;
            }
        }
    }
}
