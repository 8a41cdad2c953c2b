/*
 * Destroys the component named _ClassName on each target object when a message arrives.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace UnityGame.App.Action.Event
{
    /// <summary>
    /// コンポーネント破棄イベント
    /// </summary>
    public partial class EventDestroyComponent : MonoBehaviour, IReceiveMessage
    {
        [SerializeField]
        List<GameObject> _Target = new List<GameObject>();

        [SerializeField]
        private string _ClassName = null;

        public void OnReceive()
        {
            foreach (var target in _Target)
            {
                // Unity removes destroyed components at the end of the frame, not at once.
                Destroy(target.GetComponent(_ClassName));
            }
        }
    }
}
