/*
 * EventText is the Timeline PlayableBehaviour that EventTextAsset creates and fills with the
 * owner's PlayableDirector, a resolved event GameObject, a text ID, a StopType and a speed.
 */
using UnityEngine;
using UnityEngine.Playables;
using UnityGame.Core;
using UnityGame.Utility;
using UniRx;

// ReSharper disable ObjectCreationAsStatement

namespace UnityGame.App.Timeline
{
	/// <summary>
	/// 特定のオブジェクトにイベント送信する.
	/// </summary>
	public class EventText : PlayableBehaviour
	{
		//-------------------------------------------------------------
		// 公開フィールド
		//-------------------------------------------------------------
		/// <summary>ディレクター.</summary>
		public PlayableDirector Director;
		/// <summary>対象イベント.</summary>
		public GameObject Event;
		/// <summary>テキストID.</summary>
		public string TextId;
		/// <summary>
		/// Copied from the asset's _StopType, so it is either Start or End.
		/// </summary>
		public StopType StopType;
		public float Speed;

		//-------------------------------------------------------------
		// 非公開フィールド
		//-------------------------------------------------------------
		private bool _IsPlay;
		/// <summary>
		/// A UniRx ReactiveProperty whose subscribers can observe changes to its bool Value.
		/// </summary>
		private ReactiveProperty<bool> _StreamFinish;
	}
}
