using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

namespace UnityGame.App.Action.Event
{
    /// <summary>
    /// 演出アニメーションコントローラー
    /// [フレームアニメーションのステート管理等]
    /// </summary>
    public class EventFrameAnimation : MonoBehaviour, IReceiveMessage
    {

        #region [const]

        /// <summary>
        /// The scale lower bound is 0.1; keeping it above zero avoids a zero-size transform.
        /// </summary>
        const float ScaleMin = 0.1f;

        /// <summary>
        /// Duration in seconds, 0.2.
        /// </summary>
        const float Sec = 0.2f;

        #endregion


        #region [public property]

        /// <summary>
        /// Public setter, unlike EventFrameAnimation1, so outside code can change the playing
        /// state.
        /// </summary>
        public bool IsPlaying { get; set; } = default;

        #endregion


        #region [SerializeField_Field]

        /// <summary>エフェクトの発生位置</summary>
        [SerializeField]
        Transform _StartTrans = default;

        [SerializeField]
        bool _IsEvent = default;

        [SerializeField]
        bool _IsHide = default;

        /// <summary>
        /// The four lists pair with the start and the finish of showing and of hiding.
        /// </summary>
        [SerializeField]
        List<GameObject> _ShowStartMessage = new List<GameObject>();

        [SerializeField]
        List<GameObject> _ShowFinishMessage = new List<GameObject>();

        [SerializeField]
        List<GameObject> _HideStartMessage = new List<GameObject>();

        [SerializeField]
        List<GameObject> _HideFinishMessage = new List<GameObject>();

        #endregion


        #region [private field]

        /// <summary>見かけられる位置</summary>
        Vector3 _DefaultPos = default;

        /// <summary>
        /// Kept together with _DefaultPos as the baseline transform values.
        /// </summary>
        Vector3 _DefaultScale = default;

        bool _IsShow = default;

        #endregion


        #region [unity method]

        /// <summary>
        /// Keeps where and how large the frame is seen, then folds it into the effect point.
        /// </summary>
        void Awake()
        {
            _DefaultPos = transform.position;
            _DefaultScale = transform.localScale;
            transform.position = _StartTrans.position;
            transform.localScale = _DefaultScale * ScaleMin;
        }

        /// <summary>
        /// Without _IsEvent the frame shows itself; otherwise it waits for a message.
        /// </summary>
        void Start()
        {
            if (!_IsEvent) Show();
        }

        #endregion


        #region [public method]

        /// <summary>
        /// Shows the frame; once shown, hides it again when _IsHide.
        /// </summary>
        public void OnReceive()
        {
            if (IsPlaying) return;
            if (!_IsShow) Show();
            else if (_IsHide) Hide();
        }

        #endregion


        #region [private method]

        void Show()
        {
            _IsShow = true;
            Play(_DefaultPos, _DefaultScale, _ShowStartMessage, _ShowFinishMessage);
        }

        void Hide()
        {
            _IsShow = false;
            Play(_StartTrans.position, _DefaultScale * ScaleMin, _HideStartMessage, _HideFinishMessage);
        }

        /// <summary>
        /// Moves and scales the frame over Sec, sending the start list now and the finish list at the end.
        /// </summary>
        void Play(Vector3 pos, Vector3 scale, List<GameObject> startMessage, List<GameObject> finishMessage)
        {
            IsPlaying = true;
            IReceiveMessage.Send(startMessage);
            transform.DOMove(pos, Sec);
            transform.DOScale(scale, Sec).OnComplete(() =>
            {
                IsPlaying = false;
                IReceiveMessage.Send(finishMessage);
            });
        }

        #endregion

    }
}
