/*
 * Shows or hides objects when a message arrives: every object in _GameObjects gets the one shared
 * _Value, then each Target gets its own value.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityGame.App.Action;

namespace UnityGame.App.Action.Event
{
    /// <summary>
    /// 表示/非表示を別々に切り替えるイベント
    /// </summary>
    public partial class EventActivate : MonoBehaviour, IReceiveMessage
    {
		/// <summary>
		/// ターゲット
		/// </summary>
		[Serializable]
		public class Target
		{
			public GameObject _GameObject;
			public bool _Value;
		}

		[SerializeField]
		List<GameObject> _GameObjects = new List<GameObject>();

		[SerializeField]
		bool		_Value = false;
		
		[SerializeField]
		List<Target> _Targets = new List<Target>();

		public void OnReceive()
		{
			foreach (var obj in _GameObjects)
			{
				obj.SetActive(_Value);
			}
			// Runs after the shared list, so an object in both ends with its Target value; for
			// example, shared false and Target true leaves it shown.
			foreach (var target in _Targets)
			{
				target._GameObject.SetActive(target._Value);
			}
		}
	}
}
