using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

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

        /// <summary>
        /// Tells every enemy on the stage (tagged Enemy) whether it can now be killed.
        /// </summary>
        public void OnReceive()
        {
            _Enemy.Clear();
            _Enemy.AddRange(GameObject.FindGameObjectsWithTag(Tag.Enemy));
            foreach (var enemy in _Enemy)
            {
                ExecuteEvents.Execute<IRecieverCustomMessage>(enemy, null, (handler, _) => handler.OnReceiveCustom(_IsDead));
            }
        }
    }
}
