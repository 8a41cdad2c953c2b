/*
 * Declares a generic OnStream; out T1 makes the interface covariant in its element type.
 */
using System;
using UniRx;

namespace UnityGame.Utility
{
	public interface IObservableEx<out T1>
	{
		IObservable<T1> OnStream();
	}
}
