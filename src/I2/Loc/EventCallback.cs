/*
 * Serializable pair of a target MonoBehaviour and a method name string.
 */
using System;
using UnityEngine;

namespace I2.Loc
{
	[Serializable]
	public class EventCallback
	{
		public MonoBehaviour Target;

		public string MethodName;
	}
}
