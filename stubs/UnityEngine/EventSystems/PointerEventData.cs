// Stand-in for UnityEngine.EventSystems.PointerEventData: a touch or mouse event, as the host fills it.
namespace UnityEngine.EventSystems
{
    public class PointerEventData : BaseEventData
    {
        public enum InputButton
        {
            Left = 0,
            Right = 1,
            Middle = 2,
        }

        public PointerEventData(EventSystem eventSystem) : base(eventSystem)
        {
        }

        public InputButton button;
        public GameObject pointerPress;
    }
}
