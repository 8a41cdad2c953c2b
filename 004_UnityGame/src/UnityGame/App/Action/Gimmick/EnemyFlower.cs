using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;

namespace UnityGame.App.Action.Gimmick
{
    /// <summary>
    /// Receives custom messages; Type picks a flower that stays still or one that moves.
    /// </summary>
    public class EnemyFlower : MonoBehaviour, IRecieverCustomMessage
    {
        public enum Type
        {
            Vanilla,
            Move,
        }

        [SerializeField] private Type _Type;
        /// <summary>
        /// These references are not serialized and start as null.
        /// </summary>
        private Rigidbody2D _Rigid = default;
        private Collider2D _Dead = default;
        private Collider2D _Body = default;
        private Collider2D _Star = default;
    }
}
