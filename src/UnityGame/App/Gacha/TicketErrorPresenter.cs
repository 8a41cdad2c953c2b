/*
 * A panel shown when game tickets run short, holding one purchase button.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityGame.Core.UI;

namespace UnityGame.App.Gacha
{
	/// <summary>ゲーム内ガチャチケット不足時の表示.</summary>
    public class TicketErrorPresenter : UIBase
    {
        [SerializeField]
        private Button _BtnPurchase;
	}
}
