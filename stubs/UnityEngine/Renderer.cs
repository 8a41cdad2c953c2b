// Stand-in for UnityEngine.Renderer: nothing is drawn; it holds its enabled state and sorting.
namespace UnityEngine
{
    public class Renderer : Component
    {
        public bool enabled = true;
        public int sortingOrder;
        public string sortingLayerName = "Default";
    }
}
