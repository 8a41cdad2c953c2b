/*
 * A rotation component whose only setting is a speed value.
 */
using UnityEngine;

namespace UnityGame.App.Presenter
{
	/// <summary>回転.</summary>
	public class SimpleRotation : MonoBehaviour
	{
		[SerializeField]
		private float _Speed;
	}
}
