// Stand-in for UnityEngine.RaycastHit: what a 3D ray hit (no raycasts run here).
namespace UnityEngine
{
    public struct RaycastHit
    {
    }
}
