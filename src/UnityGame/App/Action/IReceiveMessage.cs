using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

namespace UnityGame.App.Action
{
    /// <summary>
    /// 受け取りインターフェース
    /// </summary>
    public interface IReceiveMessage : IEventSystemHandler
    {
        /// <summary>
        /// Called through Unity's ExecuteEvents system, which is why the interface extends
        /// IEventSystemHandler.
        /// </summary>
        void OnReceive();

        /// <summary>
        /// Sends OnReceive to the IReceiveMessage components of each target: how a sender or a
        /// receiver passes control on to its list.
        /// </summary>
        static void Send(IEnumerable<GameObject> targets)
        {
            foreach (var target in targets)
            {
                ExecuteEvents.Execute<IReceiveMessage>(target, null, (handler, _) => handler.OnReceive());
            }
        }
    }
}
