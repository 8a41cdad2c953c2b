using UnityEngine;
using UnityEngine.Playables;
using UnityGame.Core;
using UnityGame.Utility;
using UniRx;
using UnityGame.App.Manager;

// ReSharper disable ObjectCreationAsStatement

namespace UnityGame.App.Timeline
{
	/// <summary>
	/// 特定のオブジェクトにイベント送信する.
	/// </summary>
	public class EventSend : PlayableBehaviour
	{
		//-------------------------------------------------------------
		// 公開フィールド
		//-------------------------------------------------------------
		/// <summary>対象エネミー.</summary>
		public GameObject Event;

		//-------------------------------------------------------------
		// 非公開フィールド
		//-------------------------------------------------------------
		private bool _IsRun;
	}
}
