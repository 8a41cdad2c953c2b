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

        /// <summary>
        /// Picks one of the actions not yet picked; once all have been picked, they all come back.
        /// </summary>
        public void OnReceive()
        {
            if (_RandomNum == null || _RandomNum.Count == 0)
            {
                _RandomNum = new List<int>();
                for (var i = 0; i < _Action.Count; i++) _RandomNum.Add(i);
            }
            var pick = Random.Range(0, _RandomNum.Count);
            IReceiveMessage.Send(new[] { _Action[_RandomNum[pick]] });
            _RandomNum.RemoveAt(pick);
        }
    }
}
