/*
 * Sets the tag of every listed GameObject to _Tag when a message arrives; Unity requires _Tag to
 * be a tag defined in the project.
 */
namespace UnityGame.App.Action.Event {

    using System.Collections.Generic;
    using UnityEngine;

    public class EventTag : MonoBehaviour, IReceiveMessage
    {
        [SerializeField]
        private List<GameObject> _GameObjects;

        [SerializeField]
        private string _Tag;

        public void OnReceive()
        {
            foreach (var obj in _GameObjects)
            {
                obj.tag = _Tag;
            }
        }
    }
}
