namespace UnityGame.App.Action.Event {

    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>
    /// Holds one body, a velocity, an optional stop position and the actions to run on completion.
    /// </summary>
    public class EventRigidVelocity : MonoBehaviour, IReceiveMessage
    {
        [SerializeField]
        private Rigidbody2D _Rigid = default;
        [SerializeField]
        private Vector2 _Velocity = default;

        [SerializeField]
        private bool IsStop = default;
        [SerializeField]
        private Vector2 _StopPos = default;

        [SerializeField]
        private List<GameObject> _CompleteAct;

        /// <summary>
        /// Runtime-only; it starts at Vector2.zero until code records a start position.
        /// </summary>
        private Vector2 _InitPos;

        /// <summary>
        /// Not serialized, so the flag starts false again on each load.
        /// </summary>
        private bool IsComplete = default;
    }
}
