/*
 * Builds the Timeline playable for a jump clip. The serialized Parameter block holds an exposed
 * target reference, a count, a stop flag and a director. CreatePlayable makes a Jump behaviour in
 * the graph and passes it that block and the graph itself, without resolving the target here.
 */
using System;
using UnityEngine;
using UnityEngine.Playables;
using UnityGame.Utility;

// ReSharper disable ObjectCreationAsStatement

namespace UnityGame.App.Timeline
{
	/// <summary>
	/// Timeline制御.特定のオブジェクトにイベント送信する.
	/// </summary>
	
	[Serializable]
	public class JumpAsset : PlayableAsset
	{
		//-------------------------------------------------------------
		// クラス宣言
		//-------------------------------------------------------------
		/// <summary>パラメータ.</summary>
		[Serializable]
		public class Parameter
		{
			/// <summary>対象ゲーム.</summary>
			public ExposedReference<GameObject> Target;
			/// <summary>カウント.</summary>
			public int Count;
			/// <summary>ストップ.</summary>
			public bool IsStop;
			/// <summary>ディレクター.</summary>
			public PlayableDirector Director;
		}

		//-------------------------------------------------------------
		// シリアライズフィールド
		//-------------------------------------------------------------
		[SerializeField]
		private Parameter _Parameter;

		//-------------------------------------------------------------
		// 公開関数
		//-------------------------------------------------------------
		/// <summary>
		/// プレイアブル生成.
		/// </summary>
		public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
		{
			var playable = ScriptPlayable<Jump>.Create(graph);
			var behaviour = playable.GetBehaviour();
			// Parameter is a class, so the behaviour shares this asset's object rather than
			// getting a copy, and edits on either side are seen by both.
			behaviour.Parameter = _Parameter;
			// The graph handle is kept because Parameter.Target is still an unresolved exposed
			// reference.
			behaviour.Graph = graph;
			return playable;
		}
	}
}
