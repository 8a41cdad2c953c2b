/*
 * Top is the Base-derived scene class for a screen whose controls are wired in the Inspector: many
 * Button references, an array of level buttons, a coin Text, and GameObjects for a settings panel
 * and a red dot. UsedImplicitly tells JetBrains analysis that these private fields are filled from
 * outside the code, here by Unity serialization. _IsInit is static, so every Top instance shares
 * it, and it keeps its value when the scene loads again.
 */
using System;
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.UI;
using UnityGame.App.Manager;
using UnityGame.Core;
using UnityGame.Data;
using UnityGame.Utility;
using UniRx;
// ReSharper disable ObjectCreationAsStatement

namespace UnityGame.App.Scene
{
	/// <summary>トップ画面.</summary>
	public class Top : Base
	{
		/// <summary>初回起動か.</summary>
		private static bool _IsInit;

		/// <summary>スタートボタン.</summary>
		[SerializeField, UsedImplicitly]
		private Button _BtnStart;

		/// <summary>デバッグボタン.</summary>
		[SerializeField, UsedImplicitly]
		private Button _BtnDebug;
		[SerializeField, UsedImplicitly]
		private Button _BtnDeleteData;
		[SerializeField, UsedImplicitly]
		private Button _BtnReleaseStage;

		/// <summary>ステージボタン.</summary>
		[SerializeField, UsedImplicitly]
		private Button _BtnStage;

		/// <summary>ショップボタン.</summary>
		[SerializeField, UsedImplicitly]
		private Button _BtnShop;

		/// <summary>
		/// One Button per level, in Inspector order; the array may be empty.
		/// </summary>
		[SerializeField, UsedImplicitly]
		private Button[] _BtnLevel;
		[SerializeField, UsedImplicitly]
		private Text _TextCoin;
		[SerializeField, UsedImplicitly]
		private Button _BtnSetting;
		[SerializeField, UsedImplicitly]
		private Button _BtnReview;
		[SerializeField, UsedImplicitly]
		private Button _BtnRestore;
		[SerializeField, UsedImplicitly]
		private Button _BtnSettingClose;
		[SerializeField, UsedImplicitly]
		private GameObject _settingPanel;
		[SerializeField, UsedImplicitly]
		private Button _BtnMoreGame;
		[SerializeField, UsedImplicitly]
		private GameObject _redDot;
		[SerializeField, UsedImplicitly]
		private Button _BtnRemoveAds;
		[SerializeField, UsedImplicitly]
		private Button _BtnFreePrize;

		/// <summary>
		/// Serializable, so Unity can store and show one string per mobile platform wherever an
		/// Urls field is serialized.
		/// </summary>
		[Serializable]
		class Urls
		{
			public string android;
			public string ios;
		}

		[SerializeField]
		private Button _BtnNormalLevel;
	
		[SerializeField]
		private Button _BtnEndlessLevel;

		/// <summary>
		/// Each of the four constants holds a string equal to its own name.
		/// </summary>
		private const string buySuccTips = "buySuccTips";
		private const string buyFailedTips = "buyFailedTips";
		private const string restoreSuccTips = "restoreSuccTips";
		private const string restoreFailTips = "restoreFailTips";
	}
}
