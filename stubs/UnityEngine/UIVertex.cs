// Stand-in for UnityEngine.UIVertex: one vertex of a UI mesh.
using System;

namespace UnityEngine
{
    [Serializable]
    public struct UIVertex
    {
        public Vector3 position;
        public Color32 color;
        public Vector2 uv0;

        public static UIVertex simpleVert = new UIVertex
        {
            color = new Color32(255, 255, 255, 255),
        };
    }
}
