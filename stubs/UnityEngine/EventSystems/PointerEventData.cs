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

        public int pointerId;
        public Vector2 position;
        public Vector2 pressPosition;
        public Vector2 delta;
        public InputButton button;
        public int clickCount;
        public float clickTime;
        public bool dragging;
        public GameObject pointerEnter;
        public GameObject pointerPress;
    }
}
