// Stand-in for UnityEngine.EventSystems.ISubmitHandler: receives a submit (the confirm key) on the selected object.
namespace UnityEngine.EventSystems
{
    public interface ISubmitHandler : IEventSystemHandler
    {
        void OnSubmit(BaseEventData eventData);
    }
}
