/*
 * A Unit signal for an upward swipe, raised by Swipe.
 */
using System;
using UniRx;

namespace UnityGame.Touch
{
	public interface IObservableSwipeUp
	{
		IObservable<Unit> OnSwipeUp();
	}
}
