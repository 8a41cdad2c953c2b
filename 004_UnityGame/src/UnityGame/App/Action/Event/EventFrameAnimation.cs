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

    }
}
