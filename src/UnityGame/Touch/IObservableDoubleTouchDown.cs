/*
 * Implemented by DoubleTouch2D, which emits the world position of the second touch.
 */
using System;
using UnityEngine;

namespace UnityGame.Touch
{
	public interface IObservableDoubleTouchDown
	{
		IObservable<Vector3> OnDoubleTouchDown();
	}
}
