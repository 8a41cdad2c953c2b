using System;
using UnityEngine;
using UnityEngine.Playables;

// ReSharper disable ObjectCreationAsStatement

namespace UnityGame.App.Timeline
{
	/// <summary>
	/// Timeline制御.特定のオブジェクトにイベント送信する.
	/// </summary>
	[Serializable]
	public class EventSendAsset : PlayableAsset
	{
		//-------------------------------------------------------------
		// シリアライズフィールド
		//-------------------------------------------------------------
		/// <summary>対象エネミー.</summary>
		[SerializeField]
		private ExposedReference<GameObject> _Event;
	}
}
