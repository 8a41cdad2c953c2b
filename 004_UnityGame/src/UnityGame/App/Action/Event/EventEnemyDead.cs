using System;
using System.Collections.Generic;
using UnityEngine;

namespace UnityGame.App.Action.Event
{
    /// <summary>
    /// エネミー制御イベント
    /// </summary>
    public partial class EventEnemyDead : MonoBehaviour, IReceiveMessage
    {
        /// <summary>
        /// 死亡フラグ：ON/OFF
        /// </summary>
        [SerializeField]
        bool _IsDead = false;

        /// <summary>
        /// 殺傷リスト
        /// </summary>
        List<GameObject> _Enemy = new List<GameObject>();

    }
}
