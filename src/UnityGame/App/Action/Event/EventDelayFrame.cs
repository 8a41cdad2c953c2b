/*
 * Passes a received message on to _GameObjects after a coroutine waits _Delay frames.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace UnityGame.App.Action.Event
{
    /// <summary>
    /// ディレイフレームイベント
    /// </summary>
    public partial class EventDelayFrame : MonoBehaviour, IReceiveMessage
    {
        [SerializeField]
        List<GameObject>   _GameObjects = new List<GameObject>();

        [SerializeField]
        int                _Delay = 0;
        
        public void OnReceive()
        {
            StartCoroutine(Delay());
        }

        IEnumerator Delay()
        {
            // Each yield waits one frame; for example, _Delay 2 sends the message two frames
            // later, and 0 sends it during OnReceive itself.
            for (var i = 0; i < _Delay; i++)
            {
                yield return null;
            }
            IReceiveMessage.Send(_GameObjects);
        }
    }
}
