/*
 * A Unit signal for a rightward swipe, raised by Swipe.
 */
using System;
using UniRx;

namespace UnityGame.Touch
{
	public interface IObservableSwipeRight
	{
		IObservable<Unit> OnSwipeRight();
	}
}
