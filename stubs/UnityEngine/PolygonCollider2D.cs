// Stand-in for UnityEngine.PolygonCollider2D: a collider shaped by its outline (contacts are not simulated).
namespace UnityEngine
{
    public class PolygonCollider2D : Collider2D
    {
    }
}
