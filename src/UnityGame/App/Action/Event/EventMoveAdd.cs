/*
 * Moves each listed object by _Amount over _Sec seconds with a relative DOTween move, from
 * wherever it is when the message arrives; z stays put, as the offset's z is 0.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

namespace UnityGame.App.Action.Event
{
    /// <summary>
    /// 相対移動イベント（カメラを動かす際は非対応）
    /// </summary>
    public partial class EventMoveAdd : MonoBehaviour, IReceiveMessage
    {
		[SerializeField]
		List<GameObject> _GameObjects = new List<GameObject>();

        [SerializeField]
        Vector2 _Amount = new Vector2(1, 10);  //移動量

        [SerializeField]
        float _Sec = 1;  //移動にかかる時間

        [SerializeField]
        /// <summary>
        /// Y軸の向きをXに合わせる
        /// </summary>
        bool _IsDirAdjust = false;

        public void OnReceive()
        {
            foreach (var go in _GameObjects)
            {
                var amount = _Amount;
                // With _IsDirAdjust, an object facing left (right vector x below 0) moves
                // mirrored: (1, 10) becomes (-1, 10).
                if (_IsDirAdjust && go.transform.right.x < 0) amount.x = -amount.x;
                go.transform.DOMove(amount, _Sec).SetRelative();
            }
        }
    }
}
