/*
 * A confirmation panel with positive and negative buttons and a count text.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityGame.Core.UI;

namespace UnityGame.App.Presenter
{
	/// <summary>GetGamePresenter.</summary>
	public class GetGamePresenter : UIBase
	{
		[SerializeField]
		private Button _BtnPositive;
		[SerializeField]
		private Button _BtnNegative;
		[SerializeField]
		private Text _TextNum;
	}
}
