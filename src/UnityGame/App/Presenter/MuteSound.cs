/*
 * A mute component whose sprite array is public, so Unity serializes it without an attribute.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityGame.App.Manager;
using UnityGame.Utility;

namespace UnityGame.App.Presenter
{
	/// <summary>MuteSound.</summary>
	public class MuteSound : MonoBehaviour
	{
		public Sprite[] _Sprite;
	}
}
