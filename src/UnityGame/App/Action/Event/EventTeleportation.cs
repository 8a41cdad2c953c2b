/*
 * Moves the object tagged as the player to _Transform along one axis and keeps its other
 * coordinates.
 */
namespace UnityGame.App.Action.Event
{
    using UnityEngine;

    public class EventTeleportation : MonoBehaviour, IReceiveMessage
    {
        public enum Axis
        {
            X,
            Y,
        }

        /// <summary>
        /// Not serialized; it is found by tag on the first OnReceive and kept for later calls.
        /// </summary>
        private GameObject _Player = default;
        [SerializeField]
        private Axis _Axis = default;
        [SerializeField]
        private Transform _Transform = default;

        public void OnReceive()
        {
            if (_Player == null) _Player = GameObject.FindWithTag(Tag.Player);
            var pos = _Player.transform.position;
            // Axis.X copies x only; any other value copies y only.
            if (_Axis == Axis.X) pos.x = _Transform.position.x;
            else pos.y = _Transform.position.y;
            _Player.transform.position = pos;
        }
    }
}
