/*
 * Implemented by DoubleClick, which emits the world position of each second click.
 */
using System;
using UnityEngine;

namespace UnityGame.Touch
{
	public interface IObservableDoubleClickDown
	{
		IObservable<Vector3> OnDoubleClickDown();
	}
}
