/*
 * Copies only the chosen axes of _Target's world position onto _Move when a message arrives.
 */
namespace UnityGame.App.Action.Event {
    using UnityEngine;

    public class EventSetPositionAxis : MonoBehaviour, IReceiveMessage
    {
        [SerializeField]
        private Transform _Move = default;
        [SerializeField]
        private Transform _Target = default;

        [SerializeField]
        private bool _X = default;
        [SerializeField]
        private bool _Y = default;
        [SerializeField]
        private bool _Z = default;

        public void OnReceive()
        {
            var pos = _Move.position;
            var target = _Target.position;
            // Each flag takes its axis from the target and otherwise keeps the current value: with
            // only _X set, (1, 2, 3) moved toward (5, 6, 7) becomes (5, 2, 3).
            _Move.position = new Vector3(_X ? target.x : pos.x, _Y ? target.y : pos.y, _Z ? target.z : pos.z);
        }
    }
}
