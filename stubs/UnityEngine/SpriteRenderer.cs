// Stand-in for UnityEngine.SpriteRenderer: holds the sprite, colour, size and flips it would draw with.
namespace UnityEngine
{
    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public Color color = Color.white;
        public Vector2 size = Vector2.one;
        public bool flipX;
        public bool flipY;
    }
}
