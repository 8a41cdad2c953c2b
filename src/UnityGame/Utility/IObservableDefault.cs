/*
 * Declares OnStream, returning a Unit stream; this interface is internal to its assembly.
 */
using System;
using UniRx;

namespace UnityGame.Utility
{
	interface IObservableDefault
	{
		IObservable<Unit> OnStream();
	}
}
