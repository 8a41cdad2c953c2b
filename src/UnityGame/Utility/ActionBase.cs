/*
 * An abstract MonoBehaviour base with a private float timer and a protected _Update action that
 * subclasses may assign.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityGame.App.Manager;

namespace UnityGame.Utility
{
	/// <summary>
	/// アクションベースクラス.
	/// </summary>
	public abstract class ActionBase : MonoBehaviour
	{
		private float _IntervalTimer;

		protected UnityAction _Update;
	}
}
