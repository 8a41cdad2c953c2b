/*
 * A UIBase subclass that keeps two inspector-set UI Buttons, a positive one and a negative one.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityGame.Core.UI;

namespace UnityGame.App.Action.Presenter
{
    public class Review : UIBase
    {
		[SerializeField]
		private Button _BtnPositive;

		[SerializeField]
		private Button _BtnNegative;
    }
}
