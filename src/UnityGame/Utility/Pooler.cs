/*
 * A stack-based pool holding a non-generic Stack, a parent Transform and an original GameObject.
 */
using System.Collections;
using UnityEngine;
using Object = UnityEngine.Object;

namespace UnityGame.Utility
{
	/// <summary>
	/// スタック型Pool.
	/// </summary>
	public class Pooler
	{
		private Stack _Stack;
		private Transform _Parent;
		private GameObject _Original;
	}
}
