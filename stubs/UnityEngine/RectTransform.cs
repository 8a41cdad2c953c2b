// Stand-in for UnityEngine.RectTransform: a UI transform holding its anchored position.
namespace UnityEngine
{
    public class RectTransform : Transform
    {
        public Vector2 anchoredPosition;
    }
}
