namespace UnityGame.App.Action.Event {
    using UnityEngine;

    /// <summary>
    /// Holds the target object, a speed and an auto flag for the text animation.
    /// </summary>
    public class EventTextAnimation : MonoBehaviour, IReceiveMessage
    {
        [SerializeField]
        private GameObject _GameObject;
        [SerializeField]
        private float _Speed;
        [SerializeField]
        private bool _IsAuto;

        /// <summary>
        /// Runtime-only; it starts false on each load.
        /// </summary>
        private bool _IsRunning;
    }
}
