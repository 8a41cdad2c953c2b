/*
 * A medal panel that references gacha data, a notify icon, description and count texts, and a
 * decide button.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityGame.Core.UI;
using UnityGame.Data;
using UnityGame.App.Manager;

namespace UnityGame.App.Gacha
{
	/// <summary>メダル.</summary>
	public class MedalPresenter : UIBase
	{
		[SerializeField]
		private DataGacha _DataGacha;
		[SerializeField]
		private GameObject _IconNotify;
		[SerializeField]
		private Text _TextDescription;
		[SerializeField]
		private Text _TextNum;
		[SerializeField]
		private Button _BtnDecide;
	}
}
