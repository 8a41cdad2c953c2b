// Stand-in for UnityEngine.UI.VertexHelper: a UI mesh being built, as plain lists of vertices and triangle indices.
using System.Collections.Generic;

namespace UnityEngine.UI
{
    /// <summary>
    /// Keeps vertices and triangle indices in plain lists; each added vertex starts from
    /// UIVertex.simpleVert.
    /// </summary>
    public class VertexHelper
    {
        private readonly List<UIVertex> _Verts = new List<UIVertex>();
        private readonly List<int> _Indices = new List<int>();

        public int currentVertCount => _Verts.Count;

        public void PopulateUIVertex(ref UIVertex vertex, int i) => vertex = _Verts[i];

        public void SetUIVertex(UIVertex vertex, int i) => _Verts[i] = vertex;

        public void AddVert(Vector3 position, Color32 color, Vector2 uv0)
        {
            var v = UIVertex.simpleVert;
            v.position = position;
            v.color = color;
            v.uv0 = uv0;
            _Verts.Add(v);
        }

        public void AddTriangle(int idx0, int idx1, int idx2)
        {
            _Indices.Add(idx0);
            _Indices.Add(idx1);
            _Indices.Add(idx2);
        }
    }
}
