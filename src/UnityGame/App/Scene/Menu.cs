/*
 * A menu scene with back, select, gacha, bonus and present buttons assigned in the inspector.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityGame.App.Manager;

namespace UnityGame.App.Scene
{
	/// <summary>メニュー.</summary>
	public class Menu : Base
	{
		[SerializeField]
		private Button _BtnBack;
		[SerializeField]
		private Button _BtnSelect;
		[SerializeField]
		private Button _BtnGacha;
		[SerializeField]
		private Button _BtnBonus;
		[SerializeField]
		private Button _BtnPresent;
	}
}
