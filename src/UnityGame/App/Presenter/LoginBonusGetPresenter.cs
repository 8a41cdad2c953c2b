/*
 * A panel for a received login bonus. It has a goods image and a name text. It also holds one
 * sprite per reward kind: voice image, medal, normal ticket, gold ticket and game ticket. These
 * sprites are set in the inspector for the goods image.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityGame.App.Gacha;
using UnityGame.Core.UI;
using UnityGame.App.Manager;
using UnityGame.Utility;
using UnityGame.Data;

namespace UnityGame.App.Presenter
{
    /// <summary>LoginBonusGetPresenter.</summary>
    public class LoginBonusGetPresenter : UIBase
    {
        [SerializeField]
        private Image _ImageGoods;
        [SerializeField]
        private Text _TextName;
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
