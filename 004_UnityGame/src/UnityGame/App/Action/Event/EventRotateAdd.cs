namespace UnityGame.App.Action.Event {

    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>
    /// Holds a rotation amount, a duration in seconds and a flag for the GameObjects.
    /// </summary>
    public class EventRotateAdd : MonoBehaviour, IReceiveMessage
    {
        [SerializeField]
        private List<GameObject> _GameObjects;
        [SerializeField]
        private float _Amount;
        /// <summary>
        /// Serialized; it stays 0 unless set in the Inspector.
        /// </summary>
        [SerializeField]
        private float _Sec;
        [SerializeField]
        private bool _IsDirAdjust;
    }
}
