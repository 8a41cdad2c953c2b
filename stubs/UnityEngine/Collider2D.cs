// Stand-in for UnityEngine.Collider2D: contacts are not simulated; it holds its offset and trigger flag.
namespace UnityEngine
{
    public class Collider2D : Behaviour
    {
        public Vector2 offset;
        public bool isTrigger;

        /// <summary>The Rigidbody2D on this object or the nearest parent, as Unity's.</summary>
        public Rigidbody2D attachedRigidbody => GetComponentInParent<Rigidbody2D>();
    }
}
