/*
 * Sound base class; Get<T> searches the scene for a T on every call.
 */
using UnityEngine;

namespace UnityGame.Core
{
	/// <summary>
	/// サウンド基盤.
	/// </summary>
	public class SoundSystem : MonoBehaviour
	{
		protected static T Get<T>() where T : SoundSystem
		{
			return FindObjectOfType<T>();
		}
	}
}
