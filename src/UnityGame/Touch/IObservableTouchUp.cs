/*
 * Implemented by Swipe, which emits the world position of every release.
 */
using System;
using UnityEngine;

namespace UnityGame.Touch
{
	public interface IObservableTouchUp
	{
		IObservable<Vector3> OnTouchUp();
	}
}
