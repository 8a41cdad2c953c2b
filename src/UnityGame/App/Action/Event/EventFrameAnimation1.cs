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


        #region [unity method]

        /// <summary>
        /// Keeps the two points and the character's size, then folds the character into the start point.
        /// </summary>
        void Awake()
        {
            _StartPos = _StartTrans.position;
            _MovePos = _MoveTrans.position;
            _DefaultScale = _Target.transform.localScale;
            _Target.transform.position = _StartPos;
            _Target.transform.localScale = _DefaultScale * ScaleMin;
        }

        #endregion


        #region [public method]

        /// <summary>
        /// Shows the character when hidden, hides it when shown; ignored while it moves.
        /// </summary>
        public void OnReceive()
        {
            if (IsPlaying) return;
            if (IsShow) Play(_StartPos, _DefaultScale * ScaleMin, HideStartAct, HideCompleteAct);
            else Play(_MovePos, _DefaultScale, ShowStartAct, ShowCompleteAct);
            IsShow = !IsShow;
        }

        #endregion


        #region [private method]

        /// <summary>
        /// Moves and scales the character over MoveSec, sending the start list now and the complete list at the end.
        /// </summary>
        void Play(Vector2 pos, Vector3 scale, List<GameObject> startAct, List<GameObject> completeAct)
        {
            var trans = _Target.transform;
            IsPlaying = true;
            IReceiveMessage.Send(startAct);
            trans.DOMove(new Vector3(pos.x, pos.y, trans.position.z), MoveSec);
            trans.DOScale(scale, MoveSec).OnComplete(() =>
            {
                IsPlaying = false;
                IReceiveMessage.Send(completeAct);
            });
        }

        #endregion

    }
}
