/*
 * Shows or hides objects in groups when a message arrives, and each group carries its own on/off
 * value.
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
    public partial class EventActivateEx : MonoBehaviour, IReceiveMessage
    {
		/// <summary>
		/// ターゲット
		/// </summary>
		[Serializable]
		public class Target
		{
			public List<GameObject>		_Targets;
			public bool					_Value;
		}

		[SerializeField] List<Target> _TargetList = new List<Target>();
		
		public void OnReceive()
		{
			// Groups apply in list order, so an object in two groups keeps the later group's
			// value.
			foreach (var target in _TargetList)
			{
				foreach (var obj in target._Targets)
				{
					obj.SetActive(target._Value);
				}
			}
		}
	}
}
