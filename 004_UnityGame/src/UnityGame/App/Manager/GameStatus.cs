using UnityEngine;
using UnityGame.Core.Timeout;
using UnityGame.Core.Util;
using UnityGame.App.Message;
using UnityGame.App.Network.Api;
using UnityGame.App.Network;

namespace UnityGame.App.Manager
{
	/// <summary>ゲームの状態管理.</summary>
	public enum GameStatus
	{
		/// <summary>
		/// The explicit zero makes Init the default state.
		/// </summary>
		Init = 0,
		Play,
		GameOver,
	}
}
