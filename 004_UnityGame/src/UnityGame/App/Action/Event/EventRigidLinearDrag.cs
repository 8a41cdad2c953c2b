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
    }
}
