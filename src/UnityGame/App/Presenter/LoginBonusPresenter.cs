/*
 * A login bonus screen that holds an item prefab, a period text and two layout parents.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityGame.Data;
using UnityGame.App.Network;
using UnityGame.Core.UI;
using UnityGame.App.Manager;
using UnityGame.Utility;

namespace UnityGame.App.Presenter
{
	/// <summary>ログインボーナス.</summary>
	public class LoginBonusPresenter : UIBase
	{
        [SerializeField]
        private GameObject _PrefabItem;
		[SerializeField]
		private Text _TextPeriod;
		[SerializeField]
		private Transform _Layout1;
		[SerializeField]
		private Transform _Layout2;

		/// <summary>Api連携時のデータ例.</summary>
		public class Data
		{
			public int Count;
			/// <summary>
			/// The element type is the network API's item, not the LoginBonusItem component in this
			/// namespace.
			/// </summary>
			public List<UnityGame.App.Network.Api.LoginBonusItem> ItemList;
		}
	}
}
