/*
 * An interstitial ad component that references system data assigned in the inspector.
 */
using UnityEngine;
using UnityGame.Data;
using UnityGame.Utility;

namespace UnityGame.App.Presenter
{
	/// <summary>インタースティシャル広告.</summary>
	public class AdInterstitial : MonoBehaviour
	{
		[SerializeField]
		private DataSystem _DataSystem;
	}
}
