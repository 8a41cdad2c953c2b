/*
 * A network scene for bonuses. It holds bonus data, a fever button, a prepared-signal subject and
 * a reactive fever flag.
 */
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using UnityGame.Data;

namespace UnityGame.App.Scene
{
	/// <summary>ゲーム最初にログインボーナスを算出し各種ボーナスの設定を行う.</summary>
	public class Bonus : NetworkBase
	{
		[SerializeField]
		private DataBonus _DataBonus;
		[SerializeField]
		private Button _BtnFever;
		private Subject<Unit> _StreamPrepared;
		private ReactiveProperty<bool> _StreamFever;
	}
}
