/*
 * Moves each listed object onto the named physics layer when a message arrives; its children keep
 * their own layers.
 */
using System.Collections.Generic;
using UnityEngine;

namespace UnityGame.App.Action.Event
{
    /// <summary>
    /// レイヤー付け替えイベント
    /// </summary>
    public partial class EventChangeLayer : MonoBehaviour, IReceiveMessage
    {
		[SerializeField]
		List<GameObject> _GameObjects = new List<GameObject>();

		[SerializeField]
		string		_Name = Layer.Default;

		public void OnReceive()
		{
			foreach (var obj in _GameObjects)
			{
				// The name must exist among the project's layers, and it is looked up again for
				// each object.
				obj.layer = LayerMask.NameToLayer(_Name);
			}
		}
    }
}
