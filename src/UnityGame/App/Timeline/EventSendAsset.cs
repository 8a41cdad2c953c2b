/*
 * Builds the Timeline playable for an event-send clip. Each CreatePlayable call makes a new
 * EventSend behaviour in the given graph and gives it the target GameObject from the clip's
 * exposed reference.
 */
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

		//-------------------------------------------------------------
		// 公開関数
		//-------------------------------------------------------------
		/// <summary>
		/// プレイアブル生成.
		/// </summary>
		public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
		{
			var playable = ScriptPlayable<EventSend>.Create(graph);
			// The target is resolved through the graph's resolver so the clip can point at a scene
			// object, which an asset cannot reference directly.
			playable.GetBehaviour().Event = _Event.Resolve(graph.GetResolver());
			return playable;
		}
	}
}
