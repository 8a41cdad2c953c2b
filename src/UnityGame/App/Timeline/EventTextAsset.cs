/*
 * EventTextAsset is a Timeline clip asset. Each time Timeline builds a graph for the clip,
 * CreatePlayable makes a ScriptPlayable<EventText> and copies the asset's serialized settings into
 * its behaviour. The event GameObject is stored as an ExposedReference, so the asset keeps only a
 * key, and the scene object is looked up through the graph's resolver when the playable is made.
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
	public class EventTextAsset : PlayableAsset
	{
		//-------------------------------------------------------------
		// シリアライズフィールド
		//-------------------------------------------------------------
		/// <summary>対象エネミー.</summary>
		[SerializeField]
		private ExposedReference<GameObject> _Event;

		[SerializeField]
		private string _TextId;
		[SerializeField]
		private StopType _StopType;
		[SerializeField]
		private float _Speed;

		//-------------------------------------------------------------
		// 公開関数
		//-------------------------------------------------------------
		/// <summary>
		/// プレイアブル生成.
		/// </summary>
		public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
		{
			var playable = ScriptPlayable<EventText>.Create(graph);
			var behaviour = playable.GetBehaviour();
			behaviour.Director = owner.GetComponent<PlayableDirector>();
			// If the resolver holds no binding for this reference, Event is left null.
			behaviour.Event = _Event.Resolve(graph.GetResolver());
			behaviour.TextId = _TextId;
			behaviour.StopType = _StopType;
			behaviour.Speed = _Speed;
			return playable;
		}
	}

	/// <summary>ストップタイプ.</summary>
	public enum StopType
	{
		Start,
		End,
	}
}
