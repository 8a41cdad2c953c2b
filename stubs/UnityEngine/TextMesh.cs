// Stand-in for UnityEngine.TextMesh: 3D text, holding its text and colour.
namespace UnityEngine
{
    public class TextMesh : Component
    {
        public string text;
        public Color color = Color.white;
    }
}
