// Stand-in for UnityEngine.EventSystems.IEventSystemHandler: the base of every interface ExecuteEvents can call.
namespace UnityEngine.EventSystems
{
    public interface IEventSystemHandler
    {
    }
}
