/*
 * A sample popup that references one sample UI object.
 */
using UnityEngine;
using UnityGame.Core.UI;

namespace UnityGame.App.Sample
{
	/// <summary>CustomPopup.</summary>
	public class SamplePopup1 : UIBase
	{
		[SerializeField]
		private GameObject _SampleUI;
	}
}
