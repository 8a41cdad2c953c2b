// Stand-in for UnityEngine.MeshRenderer: a renderer of a mesh (nothing is drawn).
namespace UnityEngine
{
    public class MeshRenderer : Renderer
    {
    }
}
