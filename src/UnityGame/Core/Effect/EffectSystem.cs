/*
 * Effect base class; Get<T> searches the scene for a T on every call.
 */
using UnityEngine;

namespace UnityGame.Core.Effect
{
	/// <summary>
	/// エフェクト基盤.
	/// </summary>
	public class EffectSystem : MonoBehaviour
	{
		protected static T Get<T>() where T : EffectSystem
		{
			return FindObjectOfType<T>();
		}
	}
}
