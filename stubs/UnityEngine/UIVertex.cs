// Stand-in for UnityEngine.UIVertex: one vertex of a UI mesh.
using System;

namespace UnityEngine
{
    [Serializable]
    public struct UIVertex
    {
        public Vector3 position;
        public Vector3 normal;
        public Color32 color;
        public Vector2 uv0;
        public Vector2 uv1;

        public static UIVertex simpleVert = new UIVertex
        {
            normal = new Vector3(0f, 0f, -1f),
            color = new Color32(255, 255, 255, 255),
        };
    }
}
