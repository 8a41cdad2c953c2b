// Stand-in for UnityEngine.Collider2D: contacts are not simulated; it holds its offset and trigger flag.
namespace UnityEngine
{
    public class Collider2D : Behaviour
    {
        public Vector2 offset;
        public bool isTrigger;
    }
}
