namespace UnityGame.App.Action.Event {

    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>
    /// Holds a list of action objects, with _RandomNum kept beside it as runtime-only state.
    /// </summary>
    public class EventRandomAction : MonoBehaviour, IReceiveMessage
    {
        [SerializeField]
        private List<GameObject> _Action;

        /// <summary>
        /// Not serialized; it stays null until code assigns it, so it must be created before first
        /// use.
        /// </summary>
        private List<int> _RandomNum;
    }
}
