/*
 * Waits _Sec seconds after a collider tagged _Tag enters this object's 2D trigger, then passes
 * _Target to IReceiveMessage.Send.
 */
namespace UnityGame.App.Action.Event {

    using System.Collections;
    using System.Collections.Generic;
    using UnityEngine;

    public class EventTriggerWait : MonoBehaviour
    {
        [SerializeField]
        private string _Tag;

        [SerializeField]
        private List<GameObject> _Target = default;

        [SerializeField]
        private float _Sec = default;

        [SerializeField]
        private bool Once = default;

        private void OnTriggerEnter2D(Collider2D other)
        {
            if (!enabled || !other.CompareTag(_Tag)) return;
            // Disabling the component does not stop the coroutine, so with Once the send still
            // happens after the wait.
            enabled = !Once;
            StartCoroutine(Wait());
        }

        private IEnumerator Wait()
        {
            yield return new WaitForSeconds(_Sec);
            IReceiveMessage.Send(_Target);
        }
    }
}
