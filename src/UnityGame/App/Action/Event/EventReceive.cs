/*
 * Relays a received message to _Target after _Delay seconds, only the first time; later OnReceive
 * calls are ignored.
 */
namespace UnityGame.App.Action.Event {
    using System.Collections;
    using System.Collections.Generic;
    using UnityEngine;

    public class EventReceive : MonoBehaviour, IReceiveMessage
    {
        [SerializeField]
        private List<GameObject> _Target = default;
        [SerializeField]
        private float _Delay = default;
        private bool _IsComplete = default;

        public void OnReceive()
        {
            if (_IsComplete) return;
            // Set before the coroutine starts, so calls that arrive during the delay are dropped
            // too, and the relay happens once per instance.
            _IsComplete = true;
            StartCoroutine(Receive());
        }

        private IEnumerator Receive()
        {
            yield return new WaitForSeconds(_Delay);
            IReceiveMessage.Send(_Target);
        }
    }
}
