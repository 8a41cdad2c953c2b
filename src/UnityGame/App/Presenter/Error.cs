/*
 * An error panel that holds a single message text.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityGame.Core.UI;

namespace UnityGame.App.Presenter
{
	/// <summary>Error.</summary>
	public class Error : UIBase
	{
		[SerializeField]
		private Text _TextMessage;
	}
}
