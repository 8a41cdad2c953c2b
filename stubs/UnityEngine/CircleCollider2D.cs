// Stand-in for UnityEngine.CircleCollider2D: holds its radius.
namespace UnityEngine
{
    public class CircleCollider2D : Collider2D
    {
        public float radius = 0.5f;
    }
}
