/*
 * A star effect part that holds only a star transform reference.
 */
using UnityEngine;

namespace UnityGame.App.Gacha
{
	/// <summary>EffectGachaStar.</summary>
	public class EffectGachaStar : MonoBehaviour
	{
		[SerializeField]
		private Transform _Star;
	}
}
