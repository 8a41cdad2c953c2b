// Stand-in for UnityEngine.EventSystems.EventTrigger: the component whose Inspector entries answer pointer events (none are set here).
namespace UnityEngine.EventSystems
{
    public class EventTrigger : MonoBehaviour
    {
    }
}
