namespace UnityGame.App.Action.Event
{
    using UnityEngine;

    /// <summary>
    /// Only the axis picked in _Axis is named for copying from _Transform.
    /// </summary>
    public class EventTeleportation : MonoBehaviour, IReceiveMessage
    {
        public enum Axis
        {
            X,
            Y,
        }

        /// <summary>
        /// Not serialized, so it stays null until code assigns it.
        /// </summary>
        private GameObject _Player = default;
        [SerializeField]
        private Axis _Axis = default;
        [SerializeField]
        private Transform _Transform = default;
    }
}
