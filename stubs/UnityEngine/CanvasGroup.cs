// Stand-in for UnityEngine.CanvasGroup: the interactivity of a UI subtree.
namespace UnityEngine
{
    public class CanvasGroup : Behaviour
    {
        public bool interactable = true;
        public bool ignoreParentGroups;
    }
}
