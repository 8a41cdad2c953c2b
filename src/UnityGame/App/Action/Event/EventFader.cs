using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

namespace UnityGame.App.Action.Event
{
	/// <summary>
	/// 特殊フェードイベント
	/// </summary>
	public partial class EventFader : MonoBehaviour, IReceiveMessage
	{
		/// <summary>
		/// モード
		/// </summary>
		enum Mode
		{
			/// <summary>
			/// The order of the entries fixes their serialized integer values, so reordering them
			/// changes scenes that are already saved.
			/// </summary>
			BlackOut,
			BlackIn,
			WhiteOut,
			WhiteIn
		}

		[SerializeField]
		List<GameObject> _GameObjects = new List<GameObject>();

		[SerializeField]
		Mode			_Mode = Mode.BlackOut;

		[SerializeField]
		float			_Sec = 1f;

		

		/// <summary>
		/// Out: the colour comes in from clear to opaque; In: it clears from opaque.
		/// </summary>
		public void OnReceive()
		{
			bool isOut = _Mode == Mode.BlackOut || _Mode == Mode.WhiteOut;
			var color = _Mode == Mode.WhiteOut || _Mode == Mode.WhiteIn ? Color.white : Color.black;
			color.a = isOut ? 0f : 1f;
			foreach (var go in _GameObjects)
			{
				var sprite = go.GetComponent<SpriteRenderer>();
				sprite.color = color;
				sprite.DOFade(isOut ? 1f : 0f, _Sec);
			}
		}
	}
}
