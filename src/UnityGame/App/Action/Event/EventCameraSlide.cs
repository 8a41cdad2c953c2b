/*
 * Uses DOTween to slide the main camera once to an absolute or relative 2D position, then messages
 * the completion objects. _IsComplete makes every later receive do nothing.
 */
using UnityEngine;
using DG.Tweening;
using System.Collections.Generic;

namespace UnityGame.App.Action.Event
{
    /// <summary>
    /// カメラスライドイベント
    /// </summary>
    public partial class EventCameraSlide : MonoBehaviour, IReceiveMessage
    {
        [SerializeField]
        Vector2					_MovePos;                      // 移動座標
        [SerializeField]
        bool                     _IsRelative;                  // 相対距離か？
        [SerializeField]
        float                    _Sec;                          // 移動時間
        [SerializeField]
        Ease                     _Ease;                         // イージング
        [SerializeField]
        List<GameObject>         _CompleteAct = new List<GameObject>();//完了時にメッセージを伝える対象群
        /// <summary>
        /// 発動完了フラグ
        /// </summary>
        bool _IsComplete = false;

        public void OnReceive()
        {
            // The flag is set before the tween starts, so a second message during or after the
            // slide is ignored.
            if (_IsComplete) return;
            _IsComplete = true;
            var camera = Camera.main.transform;
            // A relative move adds the offset with z 0, and an absolute move keeps the camera's z;
            // for example, from (2,0,-10) with _MovePos (3,1), relative gives (5,1,-10) and
            // absolute gives (3,1,-10).
            var pos = _IsRelative ? camera.position + (Vector3)_MovePos : new Vector3(_MovePos.x, _MovePos.y, camera.position.z);
            camera.DOMove(pos, _Sec).SetEase(_Ease).OnComplete(() => IReceiveMessage.Send(_CompleteAct));
        }
    }
}
