/*
 * Serializes a UI Image, a Sprite and two GameObjects. The static _IsGhost flag starts false, is
 * shared by every Stage16, and keeps its value across scene loads because Unity neither serializes
 * nor resets statics.
 */
using UnityEngine;
using UnityEngine.UI;

namespace UnityGame.App.Action.Gimmick
{
    /// <summary>
    /// ステージ16ギミック
    /// 
    /// カメラの座標で幽霊を作成する
    /// 幽霊とプレイヤーの距離が近づくと吐血する
    /// </summary>
    public class Stage16 : MonoBehaviour
    {
		[SerializeField]
		private Image _GameOverLogoImage;

		[SerializeField]
		private Sprite _GameOverLogoSprite;

		[SerializeField]
		private GameObject _Ghost;

		[SerializeField]
		private GameObject _Grid;

		/// <summary>
		/// 幽霊表示
		/// </summary>
		private static bool _IsGhost = false;
    }
}
