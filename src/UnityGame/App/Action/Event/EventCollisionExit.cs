/*
 * Messages _Target when a 2D collision ends with an object tagged _Tag. With Once set, it disables
 * itself, and the enabled check then ignores later exits.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace UnityGame.App.Action.Event
{
	/// <summary>
	/// イベント：衝突抜け
	/// </summary>
	public class EventCollisionExit : MonoBehaviour
	{
		[SerializeField]
		string                  _Tag = null;
		
		[SerializeField]
		List<GameObject>		_Target = new List<GameObject>();

		[SerializeField]
		bool					Once = false;
		
		void OnCollisionExit2D(Collision2D collision)
		{
			if (!enabled || !collision.gameObject.CompareTag(_Tag)) return;
			enabled = !Once;
			IReceiveMessage.Send(_Target);
		}

	}
}
