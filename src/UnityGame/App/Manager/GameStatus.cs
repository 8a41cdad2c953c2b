/*
 * Game states in order: initializing, playing, then game over.
 */
using UnityEngine;
using UnityGame.App.Network;

namespace UnityGame.App.Manager
{
	/// <summary>ゲームの状態管理.</summary>
	public enum GameStatus
	{
		Init = 0,
		Play,
		GameOver,
	}
}
