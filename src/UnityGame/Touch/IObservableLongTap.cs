/*
 * Implemented by LongTap, which emits the world position once a press lasts long enough.
 */
using System;
using UnityEngine;

namespace UnityGame.Touch
{
	public interface IObservableLongTap
	{
		IObservable<Vector3> OnLongTap();
	}
}
