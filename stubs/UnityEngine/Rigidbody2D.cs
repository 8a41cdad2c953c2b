// Stand-in for UnityEngine.Rigidbody2D: physics is not simulated; it holds its values, and forces change its velocities.
namespace UnityEngine
{
    public class Rigidbody2D : Component
    {
        public Vector2 velocity;
        /// <summary>Degrees per second, as Unity's.</summary>
        public float angularVelocity;
        public float mass = 1f;
        /// <summary>Rotational inertia; Unity computes it from the colliders, here it is held.</summary>
        public float inertia = 1f;
        public float drag;
        public float angularDrag = 0.05f;
        public RigidbodyType2D bodyType = RigidbodyType2D.Dynamic;
        public float gravityScale = 1f;

        /// <summary>A force acts over one physics step (Time.fixedDeltaTime); an impulse at once.</summary>
        public void AddForce(Vector2 force, ForceMode2D mode = ForceMode2D.Force)
        {
            var step = mode == ForceMode2D.Force ? Time.fixedDeltaTime : 1f;
            velocity += force * (step / mass);
        }

        /// <summary>The torque turns through the inertia into radians per second, kept in degrees.</summary>
        public void AddTorque(float torque, ForceMode2D mode = ForceMode2D.Force)
        {
            var step = mode == ForceMode2D.Force ? Time.fixedDeltaTime : 1f;
            angularVelocity += torque * step / inertia * Mathf.Rad2Deg;
        }
    }
}
