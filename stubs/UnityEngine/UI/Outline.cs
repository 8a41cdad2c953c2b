// Stand-in for UnityEngine.UI.Outline: nothing is drawn, so the mesh is left as it is.
namespace UnityEngine.UI
{
    public class Outline : BaseMeshEffect
    {
        public override void ModifyMesh(VertexHelper vh)
        {
        }
    }
}
