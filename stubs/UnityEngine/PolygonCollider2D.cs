// Stand-in for UnityEngine.PolygonCollider2D: holds its outline points.
namespace UnityEngine
{
    public class PolygonCollider2D : Collider2D
    {
        public Vector2[] points = new Vector2[0];
    }
}
