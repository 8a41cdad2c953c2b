// Stand-in for UnityEngine.Events.UnityAction: a callback with no argument.
namespace UnityEngine.Events
{
    public delegate void UnityAction();
}
