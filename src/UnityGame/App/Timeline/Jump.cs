/*
 * Jump is a PlayableBehaviour carrying a JumpAsset.Parameter and the PlayableGraph it runs in,
 * together with a constant JumpOffset of 0.5f and a _IsOnce flag that starts out false.
 */
using UnityEngine;
using UnityEngine.Playables;
using UnityGame.Core;
using UnityGame.Utility;
using UniRx;

// ReSharper disable ObjectCreationAsStatement
// ReSharper disable UnusedMember.Local

namespace UnityGame.App.Timeline
{
	/// <summary>
	/// 特定のオブジェクトにイベント送信する.
	/// </summary>
	public class Jump : PlayableBehaviour
	{
		private const float JumpOffset = 0.5f;

		//-------------------------------------------------------------
		// シリアライズフィールド
		//-------------------------------------------------------------
		/// <summary>対象プレイヤー.</summary>
		public JumpAsset.Parameter Parameter;
		/// <summary>ディレクター.</summary>
		public PlayableGraph Graph;

		private bool _IsOnce;
	}
}
