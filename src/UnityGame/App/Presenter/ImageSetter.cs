/*
 * Holds one sprite for each language suffix: ja, en, cn, tw, fr and kr, each assigned in the
 * inspector.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityGame.App.Manager;

namespace UnityGame.App.Presenter
{
	/// <summary>画像表示.</summary>
	public class ImageSetter : MonoBehaviour
	{
		[SerializeField]
		private Sprite _Sprite_ja;
		[SerializeField]
		private Sprite _Sprite_en;
		[SerializeField]
		private Sprite _Sprite_cn;
		[SerializeField]
		private Sprite _Sprite_tw;
		[SerializeField]
		private Sprite _Sprite_fr;
		[SerializeField]
		private Sprite _Sprite_kr;
	}
}
