/*
 * Implemented by DoubleTouch2D, which emits the position where a double touch is released.
 */
using System;
using UnityEngine;

namespace UnityGame.Touch
{
	public interface IObservableDoubleTouchUp
	{
		IObservable<Vector3> OnDoubleTouchUp();
	}
}
