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
    }
}
