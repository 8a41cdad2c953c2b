/*
 * Passes _Target to IReceiveMessage.Send when a collider tagged _Tag enters this object's 2D
 * trigger.
 */
namespace UnityGame.App.Action.Event {

    using System.Collections.Generic;
    using UnityEngine;

    public class EventTriggerEnter : MonoBehaviour
    {
        [SerializeField]
        private string _Tag;

        [SerializeField]
        private List<GameObject> _Target = default;

        [SerializeField]
        private bool Once = default;

        private void OnTriggerEnter2D(Collider2D other)
        {
            if (!enabled || !other.CompareTag(_Tag)) return;
            // With Once set, the component disables itself so that the check above ignores later
            // entries.
            enabled = !Once;
            IReceiveMessage.Send(_Target);
        }
    }
}
