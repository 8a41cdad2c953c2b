// Stand-in for UnityEngine.UI.Outline: adds four offset copies of the mesh in the effect colour, under it, as Unity's.
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class Outline : BaseMeshEffect
    {
        public Color effectColor = new Color(0f, 0f, 0f, 0.5f);
        public Vector2 effectDistance = new Vector2(1f, -1f);
        public bool useGraphicAlpha = true;

        public override void ModifyMesh(VertexHelper vh)
        {
            if (!IsActive()) return;
            var verts = new List<UIVertex>();
            vh.GetUIVertexStream(verts);
            var result = new List<UIVertex>();
            foreach (var offset in new[] { effectDistance, new Vector2(effectDistance.x, -effectDistance.y),
                         new Vector2(-effectDistance.x, effectDistance.y), -effectDistance })
                foreach (var v in verts)
                {
                    var copy = v;
                    copy.position += new Vector3(offset.x, offset.y, 0f);
                    Color32 color = effectColor;
                    if (useGraphicAlpha) color.a = (byte)(color.a * v.color.a / 255);
                    copy.color = color;
                    result.Add(copy);
                }
            result.AddRange(verts);
            vh.Clear();
            vh.AddUIVertexTriangleStream(result);
        }
    }
}
