// Stand-in for UnityEngine.EventSystems.ISelectHandler: receives the object becoming selected.
namespace UnityEngine.EventSystems
{
    public interface ISelectHandler : IEventSystemHandler
    {
        void OnSelect(BaseEventData eventData);
    }
}
