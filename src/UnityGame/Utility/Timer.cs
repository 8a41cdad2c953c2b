/*
 * A MonoBehaviour holding a float timer, a UnityAction callback and an _IsDestroyGo flag, which
 * start at zero, null and false.
 */
using UnityEngine.Events;
using UnityEngine;

// ReSharper disable ArrangeObjectCreationWhenTypeEvident

namespace UnityGame.Utility
{
	/// <summary>
	/// タイマー.
	/// </summary>
	public class Timer : MonoBehaviour
	{
		//-------------------------------------------------------------
		// フィールド
		//-------------------------------------------------------------
		private float _Timer = 0f;
		private UnityAction _Callback = null;
		private bool _IsDestroyGo = false;
	}
}
