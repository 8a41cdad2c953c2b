using UnityEngine;
using UnityEngine.EventSystems;

namespace UnityGame.App.Action.Event
{
    /// <summary>
    /// Moves to the position of _Trans when a message arrives.
    /// </summary>
    public class EventWarp : MonoBehaviour, IReceiveMessage
    {
        [SerializeField] private Transform _Trans;
    }
}
