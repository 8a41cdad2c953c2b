/*
 * Makes this object fall when a message arrives: it switches the object's Rigidbody2D to dynamic
 * with _GravityScale, and can also turn off all its 2D colliders.
 */
using System;
using UnityEngine;
using UnityGame.App.Action;

namespace UnityGame.App.Action.Event
{
    /// <summary>
    /// 落下イベント
    /// </summary>
    public partial class EventDrop : MonoBehaviour, IReceiveMessage
    {
        [SerializeField]
        bool _IsHideCollider;// Whether the collider is hidden;

        [SerializeField]
        float _GravityScale;//The speed of fall

        /// <summary>
        /// 受け取り：重力で落下させる
        /// </summary>
        public void OnReceive()
        {
            var rigid = GetComponent<Rigidbody2D>();
            // Gravity moves only a dynamic body, so a kinematic or static body starts falling
            // here.
            rigid.bodyType = RigidbodyType2D.Dynamic;
            rigid.gravityScale = _GravityScale;
            if (_IsHideCollider)
            {
                // With every collider turned off, the object falls through anything below it.
                foreach (var coll in GetComponents<Collider2D>())
                {
                    coll.enabled = false;
                }
            }
        }
    }
}
