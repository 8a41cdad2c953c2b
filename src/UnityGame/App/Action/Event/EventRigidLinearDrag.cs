/*
 * Each received message sets drag on the bodies in _Rigids first, then on the Rigidbody2D of each
 * object in _GameObjects, all to _Amount.
 */
namespace UnityGame.App.Action.Event {

    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>
    /// Gives one drag amount to every body in either list.
    /// </summary>
    public class EventRigidLinearDrag : MonoBehaviour, IReceiveMessage
    {
        [SerializeField]
        private List<Rigidbody2D> _Rigids;
        [SerializeField]
        private List<GameObject> _GameObjects;
        [SerializeField]
        private float _Amount;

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
        /// Overwrites rather than adds, so sending twice leaves the same drag as sending once.
        /// </summary>
        private void Apply(Rigidbody2D rigid)
        {
            rigid.drag = _Amount;
        }
    }
}
