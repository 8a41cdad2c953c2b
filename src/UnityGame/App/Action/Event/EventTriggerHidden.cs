/*
 * Declares inspector settings only: a tag, a Once flag and a Type choosing Enter or Exit; the
 * class has no methods.
 */
namespace UnityGame.App.Action.Event {
    using UnityEngine;

    public class EventTriggerHidden : MonoBehaviour
    {
        [SerializeField]
        private string _Tag;

        [SerializeField]
        private bool Once = default;

        public enum Type
        {
            Enter,
            Exit
        }
        [SerializeField]
        private Type _Type = default;
    }
}
