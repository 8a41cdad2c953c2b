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

        /// <summary>
        /// The colliders are found on the children named after them.
        /// </summary>
        private void Awake()
        {
            _Dead = transform.Find("Dead").GetComponent<Collider2D>();
            _Body = transform.Find("Body").GetComponent<Collider2D>();
            _Star = transform.Find("Star").GetComponent<Collider2D>();
        }

        /// <summary>
        /// flg on: only the star collider is on (the flower can be killed); off: the normal ones.
        /// </summary>
        public void OnReceiveCustom(bool flg)
        {
            _Star.enabled = flg;
            _Dead.enabled = !flg;
            _Body.enabled = !flg;
        }
    }
}
