/*
 * An ActionBase subclass holding an Inspector alpha value plus cached Button and Image references.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityGame.Utility;

namespace UnityGame.Core.UI
{
	/// <summary>
	/// ボタン子供イメージ.
	/// </summary>
	public class ButtonChildImage : ActionBase
	{
		[SerializeField]
		private float DisableAlpha;

		private UnityEngine.UI.Button _Button;
		private UnityEngine.UI.Image _Image;
	}
}
