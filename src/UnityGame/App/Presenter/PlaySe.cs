/*
 * A sound effect component with an inspector-chosen SoundManager.Se value and an auto-play flag.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityGame.App.Manager;
using UnityGame.Utility;
using UnityGame.Data;

namespace UnityGame.App.Presenter
{
	/// <summary>SE再生.</summary>
	public class PlaySe : MonoBehaviour
	{
		[SerializeField]
		private SoundManager.Se _Se;
		[SerializeField]
		private bool _IsAutoPlay;
	}
}
