/*
 * A Unit signal for a downward swipe, raised by Swipe.
 */
using System;
using UniRx;

namespace UnityGame.Touch
{
	public interface IObservableSwipeDown
	{
		IObservable<Unit> OnSwipeDown();
	}
}
