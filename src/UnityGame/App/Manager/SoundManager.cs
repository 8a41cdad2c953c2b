//=============================================================================
// Soundクラス.
//
// ゲーム内で利用するBGM・SEの管理を行います。
//
// ・シングルトン実装されています。
//=============================================================================
using UnityEngine;
using UnityGame.Core;

namespace UnityGame.App.Manager
{
	public class SoundManager : SoundSystem
	{
		private class RandomSe
		{
			public Se Se
			{
				get { return _Se; }
				set { _Se = value; }
			}

			public int Count
			{
				get { return _Count; }
				set { _Count = value; }
			}

			private Se _Se;
			private int _Count;
		}

		public enum Bgm
		{
			None = -1,
			Top = 0,
			Menu = 1,
			Game1 = 2,
			Clear = 3,
		}

		/// <summary>
		/// The values are explicit, so the numbers stay fixed if members move, but PlaySe finds the
		/// clip by the member's name, not by its number.
		/// </summary>
		public enum Se
		{
			Decide = 0,// 決定音
			Cancel = 1,// キャンセル音
			VcStage = 2,
			VcGameover1 = 3,
			VcRetry1 = 4,
			VcClear1 = 5,
			VcPause = 6,
			VcGiveup1 = 7,// ギブアップボイス

			Jump = 8,// ジャンプ
			Coin = 9,// コイン獲得
			Die = 10,
			GetMushroom = 11,// キノコ獲得
			GetStar = 12,// スター獲得
			EnterPipe = 13,// 土管に入る音
			AttackWeak = 14,
			AttackStrong = 15,
			Switch = 16,// スイッチ
			Chicken = 17,

			Save = 18,// セーブ

			DieEnemy1 = 19,
			DieEnemy2 = 20,

			BonusExchange = 45,
			BonusTicket = 46,
		}

		/// <summary>
		/// mute system.
		/// </summary>
		private const string KeyMute = "Mute";

		/// <summary>
		/// Only Awake sets this, from the PlayerPrefs entry stored under KeyMute; nothing in this
		/// class writes that entry.
		/// </summary>
		public bool Mute
		{
			get { return _Mute; }
			private set { _Mute = value; }
		}

		// Seのランダム管理要
		private readonly RandomSe[] _Random;
		
		public static SoundManager Instance
		{
			get { return Get<SoundManager>(); }
		}

		private bool _Mute;

		/// <summary>
		/// Mute は保存された設定から読む.
		/// </summary>
		private void Awake()
		{
			// A missing entry defaults to 0, so a first launch is unmuted; only a stored 1 mutes,
			// and any other number leaves sound on.
			Mute = PlayerPrefs.GetInt(KeyMute, 0) == 1;
		}

		/// <summary>
		/// ミュートでなければ AudioSource で Se を鳴らす.
		/// </summary>
		public void PlaySe(Se se)
		{
			if (Mute)
			{
				return;
			}
			// Loads the clip on every call by the enum member's name: Se.Jump loads the resource
			// "Jump", so renaming a member changes which asset is played. This needs an
			// AudioSource on the same GameObject.
			GetComponent<AudioSource>().PlayOneShot(Resources.Load<AudioClip>(se.ToString()));
		}
	}
}
