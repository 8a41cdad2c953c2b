/*
 * The gacha screen's presenter. It holds the menu object, the root button, a goods image, a medal
 * sprite, the ten-draw result object and the UI root. It also keeps subjects for draw completion,
 * capsule data and actions, rarity effects and ten-draw result items, a ten-draw duration
 * constant, and a campaign exchange counter starting at zero.
 */
using UnityEngine;
using UniRx;
using UnityEngine.UI;
using UnityGame.Utility;
using UnityGame.Data;
using UnityGame.App.Manager;
using UnityGame.App.Network;
using UnityGame.Core;

namespace UnityGame.App.Gacha
{
	/// <summary>GachaPresenter.</summary>
	public class GachaPresenter : MonoBehaviour
	{
		[SerializeField]
		private GameObject _GachaMenuPresenter;
		[SerializeField]
		private Button _BtnGachaRoot;
		[SerializeField]
		private Image _ImageGoods;
		[SerializeField]
		private GameObject _Root;
		[SerializeField]
		private Sprite _RaphaelMedal;
		[SerializeField]
		private GameObject _Result10;
		[SerializeField]
		private GameObject _UI;
		private Subject<Unit> _StreamFinishedGacha;
		private Subject<CapsuleGacha.DataCapsule> _StreamCapsule;
		private Subject<CapsuleGacha.DataAction> _StreamCapsuleAction;
		private Subject<Rare> _StreamEffect;
		private Subject<GachaResult10Item.Data> _StreamResult10;
		private const float Gacha10Sec = 3f;
		private int _CampaignExchangeNum = 0;
	}
}
