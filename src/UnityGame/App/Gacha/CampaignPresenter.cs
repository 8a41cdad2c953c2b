/*
 * A UI panel that references inside and outside objects, a list of close buttons, a message text
 * and a goods image.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using UnityGame.Core.UI;

namespace UnityGame.App.Gacha
{
	/// <summary>CampaignPresenter.</summary>
	public class CampaignPresenter : UIBase
	{
		[SerializeField]
		private GameObject _Within;
		[SerializeField]
		private GameObject _Outside;
		[SerializeField]
		private List<Button> _BtnClose;
		[SerializeField]
		private Text _TextMessage;
		[SerializeField]
		private Image _ImageGoods;
	}
}
