/*
 * Declares OnTouchDown, which returns a stream of Vector3 values for subscribers.
 */
using System;
using UnityEngine;

namespace UnityGame.Touch
{
	public interface IObservableTouchDown
	{
		IObservable<Vector3> OnTouchDown();
	}
}
