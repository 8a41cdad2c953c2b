// Stand-in for UnityEngine.EventSystems.BaseEventData: the data passed with an event.
namespace UnityEngine.EventSystems
{
    public class BaseEventData
    {
        public BaseEventData(EventSystem eventSystem)
        {
            this.eventSystem = eventSystem;
        }

        public EventSystem eventSystem { get; }

        public bool used { get; private set; }

        public void Use() => used = true;

        public void Reset() => used = false;
    }
}
