/*
 * Passes a received message on to a UnityEvent, so the methods wired to it in the inspector run.
 */
using System;
using UnityEngine;
using UnityEngine.Events;

namespace UnityGame.App.Action.Event
{
    /// <summary>
    /// メソッド呼び出しイベント
    /// </summary>
    public partial class EventCallMethod : MonoBehaviour, IReceiveMessage
    {
        [SerializeField]
        UnityEvent _Event = new UnityEvent();

        public void OnReceive()
        {
            _Event.Invoke();
        }
    }
}
