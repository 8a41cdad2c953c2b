/*
 * On each received message, every body in _Rigids and then the Rigidbody2D looked up on each
 * object in _GameObjects get their bodyType set through Apply.
 */
namespace UnityGame.App.Action.Event {

    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>
    /// Applies a single RigidbodyType2D value to both target lists.
    /// </summary>
    public class EventRigidBodyType : MonoBehaviour, IReceiveMessage
    {
        [SerializeField]
        private List<Rigidbody2D> _Rigids;
        [SerializeField]
        private List<GameObject> _GameObjects;
        [SerializeField]
        private RigidbodyType2D _RigidbodyType2D;

        public void OnReceive()
        {
            foreach (var rigid in _Rigids)
            {
                Apply(rigid);
            }
            // The lookup runs at every call, so a body added to one of these objects later is
            // still changed.
            foreach (var obj in _GameObjects)
            {
                Apply(obj.GetComponent<Rigidbody2D>());
            }
        }

        private void Apply(Rigidbody2D rigid)
        {
            rigid.bodyType = _RigidbodyType2D;
        }
    }
}
