/*
 * Each received message writes _Mass to every body in _Rigids, then to the Rigidbody2D found on
 * each object in _GameObjects.
 */
namespace UnityGame.App.Action.Event {
    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>
    /// Gives one mass value to every body in either list.
    /// </summary>
    public class EventRigidMass : MonoBehaviour, IReceiveMessage
    {
        [SerializeField]
        private List<Rigidbody2D> _Rigids;
        [SerializeField]
        private List<GameObject> _GameObjects;
        [SerializeField]
        private float _Mass;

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
        /// A plain overwrite, so repeated messages give the same result; a body listed in both
        /// lists is simply set twice.
        /// </summary>
        private void Apply(Rigidbody2D rigid)
        {
            rigid.mass = _Mass;
        }
    }
}
