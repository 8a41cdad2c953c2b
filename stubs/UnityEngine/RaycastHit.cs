// Stand-in for UnityEngine.RaycastHit: what a 3D ray hit (no raycasts run here).
namespace UnityEngine
{
    public struct RaycastHit
    {
        public Vector3 point;
        public Vector3 normal;
        public float distance;
    }
}
