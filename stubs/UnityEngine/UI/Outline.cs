// Stand-in for UnityEngine.UI.Outline: holds its effect colour and distance; nothing is drawn, so the mesh is left as it is.
namespace UnityEngine.UI
{
    public class Outline : BaseMeshEffect
    {
        public Color effectColor = new Color(0f, 0f, 0f, 0.5f);
        public Vector2 effectDistance = new Vector2(1f, -1f);
        public bool useGraphicAlpha = true;

        public override void ModifyMesh(VertexHelper vh)
        {
        }
    }
}
