/*
 * Moves _Move to _Target's world position each time a message arrives; rotation and scale are left
 * as they are.
 */
namespace UnityGame.App.Action.Event {
    using UnityEngine;

    public class EventSetPosition : MonoBehaviour, IReceiveMessage
    {
        [SerializeField]
        private Transform _Move = default;
        [SerializeField]
        private Transform _Target = default;

        public void OnReceive()
        {
            _Move.position = _Target.position;
        }
    }
}
