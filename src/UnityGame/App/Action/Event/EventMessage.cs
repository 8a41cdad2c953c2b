/*
 * Passes a received message on, unchanged, to each listed object, so one receiver can reach
 * several.
 */
using System.Collections.Generic;
using UnityEngine;

namespace UnityGame.App.Action.Event
{
    /// <summary>
    /// メッセージイベント
    /// </summary>
    public partial class EventMessage : MonoBehaviour, IReceiveMessage
    {
		[SerializeField]
		List<GameObject> _GameObjects = new List<GameObject>();
		
		public void OnReceive()
		{
			IReceiveMessage.Send(_GameObjects);
		}
    }
}
