// Stand-in for UnityEngine.EventSystems.EventSystem: the scene's input event hub; it holds its settings (no raycasts).
namespace UnityEngine.EventSystems
{
    public class EventSystem : UIBehaviour
    {
        /// <summary>The first EventSystem enabled; it stays current while disabled, until destroyed.</summary>
        public static EventSystem current { get; set; }

        public int pixelDragThreshold = 10;

        protected virtual void OnEnable()
        {
            if (current == null) current = this;
        }

        protected virtual void OnDestroy()
        {
            if (current == this) current = null;
        }
    }
}
