// Stand-in for UnityEngine.BoxCollider2D: holds its size.
namespace UnityEngine
{
    public class BoxCollider2D : Collider2D
    {
        public Vector2 size = Vector2.one;
    }
}
