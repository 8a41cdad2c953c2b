/*
 * Applies the one force _Force to each listed Rigidbody2D, and to the Rigidbody2D found on each
 * listed GameObject, when a message arrives.
 */
namespace UnityGame.App.Action.Event {

    using System.Collections.Generic;
    using UnityEngine;

    public class EventRigidAddForce : MonoBehaviour, IReceiveMessage
    {
        [SerializeField]
        private List<Rigidbody2D> _Rigids;
        [SerializeField]
        private List<GameObject> _GameObjects;
        [SerializeField]
        private Vector2 _Force;
        [SerializeField]
        private bool _IsDirAdjust;

        public void OnReceive()
        {
            foreach (var rigid in _Rigids)
            {
                Apply(rigid);
            }
            foreach (var obj in _GameObjects)
            {
                Apply(obj.GetComponent<Rigidbody2D>());
            }
        }

        /// <summary>
        /// Example: for a body rotated 90 degrees about z, a force of (1, 0) becomes (0, 1); the
        /// cast to Vector2 drops the z part.
        /// </summary>
        private void Apply(Rigidbody2D rigid)
        {
            // With _IsDirAdjust the force turns with the body.
            var force = _IsDirAdjust ? (Vector2)(rigid.transform.rotation * _Force) : _Force;
            // Uses AddForce's default mode, so the force acts over the physics step rather than as
            // an impulse.
            rigid.AddForce(force);
        }
    }
}
