// Stand-in for UnityEngine.Collision2D: the contact the host passes to OnCollisionEnter2D and its kin.
namespace UnityEngine
{
    public class Collision2D
    {
        /// <summary>The incoming collider.</summary>
        public Collider2D collider;
        /// <summary>This object's own collider in the contact.</summary>
        public Collider2D otherCollider;

        public Collision2D(Collider2D collider, Collider2D otherCollider = null)
        {
            this.collider = collider;
            this.otherCollider = otherCollider;
        }

        public GameObject gameObject => collider.gameObject;
    }
}
