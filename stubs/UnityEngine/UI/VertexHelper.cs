// Stand-in for UnityEngine.UI.VertexHelper: a UI mesh being built, as plain lists of vertices and triangle indices.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class VertexHelper : IDisposable
    {
        private readonly List<UIVertex> _Verts = new List<UIVertex>();
        private readonly List<int> _Indices = new List<int>();

        public int currentVertCount => _Verts.Count;

        public int currentIndexCount => _Indices.Count;

        public void Clear()
        {
            _Verts.Clear();
            _Indices.Clear();
        }

        public void PopulateUIVertex(ref UIVertex vertex, int i) => vertex = _Verts[i];

        public void SetUIVertex(UIVertex vertex, int i) => _Verts[i] = vertex;

        public void AddVert(UIVertex v) => _Verts.Add(v);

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

        public void AddUIVertexQuad(UIVertex[] verts)
        {
            var start = currentVertCount;
            foreach (var v in verts) _Verts.Add(v);
            AddTriangle(start, start + 1, start + 2);
            AddTriangle(start + 2, start + 3, start);
        }

        /// <summary>Adds the vertices of a triangle list: each three make one triangle.</summary>
        public void AddUIVertexTriangleStream(List<UIVertex> verts)
        {
            var start = currentVertCount;
            _Verts.AddRange(verts);
            for (var i = 0; i < verts.Count; i++) _Indices.Add(start + i);
        }

        /// <summary>Fills stream with a vertex per index: the triangle list.</summary>
        public void GetUIVertexStream(List<UIVertex> stream)
        {
            stream.Clear();
            foreach (var i in _Indices) stream.Add(_Verts[i]);
        }

        public void Dispose() => Clear();
    }
}
