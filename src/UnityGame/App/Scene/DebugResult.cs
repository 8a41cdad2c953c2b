/*
 * A debug result scene with stage data, a text and a copy button.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityGame.Data;

namespace UnityGame.App.Scene
{
	/// <summary>リザルト.</summary>
	public class DebugResult : Base
	{
		[SerializeField]
		private DataStage _DataStage;
		[SerializeField]
		private Text _Text;
		[SerializeField]
		private Button _ButtonCopy;
	}
}
