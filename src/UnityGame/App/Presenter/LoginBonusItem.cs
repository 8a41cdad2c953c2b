/*
 * One entry in a login bonus list. It has a times text, a goods image, a count text and a done
 * image, plus the same five reward-kind sprites as the login bonus get panel.
 */
using UnityEngine;
using UnityEngine.UI;

namespace UnityGame.App.Presenter
{
	/// <summary>Item.</summary>
	public class LoginBonusItem : MonoBehaviour
	{
		[SerializeField]
		private Text _TextTimes;
		[SerializeField]
		private Image _ImageGoods;
		[SerializeField]
		private Text _TextNum;
		[SerializeField]
		private Image _ImageDone;
		[SerializeField]
		private Sprite _SpriteVoiceImage;
		[SerializeField]
		private Sprite _SpriteMedal;
		[SerializeField]
		private Sprite _SpriteTicketNormal;
		[SerializeField]
		private Sprite _SpriteTicketGold;
		[SerializeField]
		private Sprite _SpriteTicketGame;
	}
}
