/*
 * Reparents each listed child under _Parent's transform, in list order, when a message arrives.
 */
namespace UnityGame.App.Action.Event {

    using System.Collections.Generic;
    using UnityEngine;

    public class EventSetParent : MonoBehaviour, IReceiveMessage
    {
        [SerializeField]
        private GameObject _Parent;
        [SerializeField]
        private List<GameObject> _Children;

        public void OnReceive()
        {
            foreach (var child in _Children)
            {
                // SetParent with one argument keeps each child's world position, so only its local
                // values change.
                child.transform.SetParent(_Parent.transform);
            }
        }
    }
}
