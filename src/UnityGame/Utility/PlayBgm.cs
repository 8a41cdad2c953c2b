/*
 * An ActionBase subclass whose Inspector field holds one SoundManager.Bgm value.
 */
using UnityEngine;
using UnityGame.App.Manager;

namespace UnityGame.Utility
{
	public class PlayBgm : ActionBase
	{
		//-------------------------------------------------------------
		// フィールド
		//-------------------------------------------------------------
		/// <summary>再生中のBGM.</summary>
		[SerializeField]
		private SoundManager.Bgm _Bgm;
	}
}
