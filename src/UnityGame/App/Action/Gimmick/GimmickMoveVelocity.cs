/*
 * Declares the inspector settings and runtime fields of a constant-velocity moving gimmick: a
 * velocity, whether it reflects or returns, colliders that turn it back or stop it, a list of
 * child objects, a scale, a kept velocity, a sprite and a stop flag.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;

namespace UnityGame.App.Action.Gimmick
{
    /// <summary>
    /// 移動ギミックの処理[等速ver]
    /// </summary>
    public class GimmickMoveVelocity : MonoBehaviour
    {

        #region [SerializeField]

        [SerializeField]
        Vector2 _Velocity = Vector2.zero;

        [SerializeField]
        bool _IsReflection = default; //反射か、それとも戻るか

        [SerializeField]
        List<Collider2D> _TurnBackTrigger = new List<Collider2D>();

        [SerializeField]
        List<Collider2D> _StopMoveTrigger = new List<Collider2D>();

        [SerializeField]
        List<GameObject> _InChildlen = new List<GameObject>();

        #endregion


        #region [getter/setter]

        public float _Scale { get; private set; }

        #endregion


        #region [private field]

        Vector2 _DefaultVelocity = default;

        SpriteRenderer sprite = default;

        bool _StopMove = false;


        #endregion

    }
}
