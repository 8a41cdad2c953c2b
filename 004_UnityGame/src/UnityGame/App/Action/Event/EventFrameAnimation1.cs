using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

namespace UnityGame.App.Action.Event
{
    /// <summary>
    /// 演出アニメーションコントローラー[キャラ移動ver]
    /// </summary>
    public class EventFrameAnimation1 : MonoBehaviour, IReceiveMessage
    {
        #region [const]

        /// <summary>
        /// The same 0.1 minimum scale as EventFrameAnimation, declared separately in this class.
        /// </summary>
        const float ScaleMin = 0.1f;

        #endregion


        #region [public property]

        /// <summary>
        /// The positions are Vector2, so z is dropped; _DefaultScale is Vector3 and keeps all three
        /// axes.
        /// </summary>
        public Vector2 _StartPos { get; private set; } = default;

        public Vector2 _MovePos { get; private set; } = default;

        public Vector3 _DefaultScale { get; private set; } = default;

        /// <summary>アニメーションの流れ中なら、トリガーを外させるための状態参照</summary>
        public bool IsPlaying { get; private set; } = default;

        public bool IsShow { get; private set; } = default;

        #endregion


        #region [SerializeField]

        [SerializeField]
        GameObject _Target = default;

        /// <summary>
        /// Defaults to 0 unless it is set in the Inspector.
        /// </summary>
        [SerializeField]
        float MoveSec = default;

        /// <summary>エフェクトの発生位置</summary>
        [SerializeField]
        Transform _StartTrans = default;

        [SerializeField]
        Transform _MoveTrans = default;

        /// <summary>
        /// Show and hide each get one list for the start and one for completion.
        /// </summary>
        [SerializeField]
        List<GameObject> ShowStartAct = default;

        [SerializeField]
        List<GameObject> ShowCompleteAct = default;

        [SerializeField]
        List<GameObject> HideStartAct = default;

        [SerializeField]
        List<GameObject> HideCompleteAct = default;

        #endregion

    }
}
