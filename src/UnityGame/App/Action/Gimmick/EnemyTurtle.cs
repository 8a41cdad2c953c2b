using UnityEngine;
using UnityEngine.EventSystems;

namespace UnityGame.App.Action.Gimmick
{
    /// <summary>
    /// Turtle enemy driven by custom messages, with a star collider.
    /// </summary>
    public class EnemyTurtle : MonoBehaviour, IRecieverCustomMessage
    {
        private Collider2D _Star;
        private Collider2D _Dead;
        private bool _IsStar;

        /// <summary>
        /// The colliders are found on the children named after them.
        /// </summary>
        private void Awake()
        {
            _Star = transform.Find("Star").GetComponent<Collider2D>();
            _Dead = transform.Find("Dead").GetComponent<Collider2D>();
        }

        /// <summary>
        /// flg on: only the star collider is on (the turtle can be killed); off: the normal one.
        /// </summary>
        public void OnReceiveCustom(bool flg)
        {
            _IsStar = flg;
            _Star.enabled = _IsStar;
            _Dead.enabled = !_IsStar;
        }
    }
}
