/*
 * Passes one GameObject of _Actions per OnReceive to IReceiveMessage.Send, stepping through the
 * list in order, only once.
 */
namespace UnityGame.App.Action.Event {

    using System.Collections.Generic;
    using UnityEngine;

    public class EventOrderAction : MonoBehaviour, IReceiveMessage
    {
        [SerializeField]
        private List<GameObject> _Actions;

        private int _Index = 0;

        public void OnReceive()
        {
            // Past the end nothing is sent, and with an empty list every call returns here.
            if (_Index >= _Actions.Count) return;
            IReceiveMessage.Send(new[] { _Actions[_Index] });
            _Index++;
        }
    }
}
