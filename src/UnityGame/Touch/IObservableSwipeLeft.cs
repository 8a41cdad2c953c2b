/*
 * A Unit signal for a leftward swipe, raised by Swipe.
 */
using System;
using UniRx;

namespace UnityGame.Touch
{
	public interface IObservableSwipeLeft
	{
		IObservable<Unit> OnSwipeLeft();
	}
}
