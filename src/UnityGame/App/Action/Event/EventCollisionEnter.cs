/*
 * Messages _Target when a 2D collision begins with an object tagged _Tag. With Once set, it
 * disables itself, and the enabled check then ignores later collisions.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityGame.App.Action;

namespace UnityGame.App.Action.Event
{
	/// <summary>
	/// イベント：衝突
	/// </summary>
	public class EventCollisionEnter : MonoBehaviour
	{
		[SerializeField]
		string					_Tag = null;

		[SerializeField]
		List<GameObject>		_Target = new List<GameObject>();
		
		[SerializeField]
		bool					Once = false;
		
		void OnCollisionEnter2D(Collision2D collision)
		{
			if (!enabled || !collision.gameObject.CompareTag(_Tag)) return;
			enabled = !Once;
			IReceiveMessage.Send(_Target);
		}

	}
}
