/*
 * On OnReceive, adds torque in the inspector-chosen _ForceMode to each listed Rigidbody2D and to
 * the one on each listed GameObject.
 */
namespace UnityGame.App.Action.Event {

    using System.Collections.Generic;
    using UnityEngine;

    public class EventRigidAddTorque : MonoBehaviour, IReceiveMessage
    {
        [SerializeField]
        private List<Rigidbody2D> _Rigids;
        [SerializeField]
        private List<GameObject> _GameObjects;
        [SerializeField]
        private Vector2 _Force;
        [SerializeField]
        private ForceMode2D _ForceMode;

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

        private void Apply(Rigidbody2D rigid)
        {
            // Torque in 2D is a single value, so only _Force.x is used and _Force.y has no effect.
            rigid.AddTorque(_Force.x, _ForceMode);
        }
    }
}
