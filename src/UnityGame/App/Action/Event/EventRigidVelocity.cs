namespace UnityGame.App.Action.Event {

    using System.Collections;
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

        /// <summary>
        /// Sets the body moving at _Velocity from where it is now; with IsStop it is watched until
        /// it stops at _StopPos.
        /// </summary>
        public void OnReceive()
        {
            _InitPos = _Rigid.transform.position;
            _Rigid.velocity = _Velocity;
            if (IsStop)
            {
                StartCoroutine(StopAtPos());
            }
        }

        /// <summary>
        /// Once the body has come as far as _StopPos it stops there and the complete actions run.
        /// </summary>
        private IEnumerator StopAtPos()
        {
            IsComplete = false;
            while (!IsComplete)
            {
                yield return null;
                var moved = (Vector2)_Rigid.transform.position - _InitPos;
                IsComplete = moved.sqrMagnitude >= (_StopPos - _InitPos).sqrMagnitude;
            }
            _Rigid.velocity = Vector2.zero;
            _Rigid.transform.position = _StopPos;
            IReceiveMessage.Send(_CompleteAct);
        }
    }
}
