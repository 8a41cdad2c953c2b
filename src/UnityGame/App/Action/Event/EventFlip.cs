/*
 * Sets fixed flipX and flipY values on the listed sprites when a message arrives.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace UnityGame.App.Action.Event
{
	/// <summary>
	/// 反転イベント
	/// </summary>
	public partial class EventFlip : MonoBehaviour, IReceiveMessage
	{
		[SerializeField]
		List<SpriteRenderer> _Sprite = new List<SpriteRenderer>();

		[SerializeField]
		bool					_FlipX = false;
		
		[SerializeField]
		bool					_FlipY = false;

		/// <summary>
		/// 受け取り：反転フラグを設定
		/// </summary>
		public void OnReceive()
		{
			// The values are assigned, not toggled, so repeating the message changes nothing.
			foreach (var sprite in _Sprite)
			{
				sprite.flipX = _FlipX;
				sprite.flipY = _FlipY;
			}
		}
	}
}
