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
    }
}
