/*
 * Implemented by DoubleClick, which emits the position where a double click is released.
 */
using System;
using UnityEngine;

namespace UnityGame.Touch
{
	public interface IObservableDoubleClickUp
	{
		IObservable<Vector3> OnDoubleClickUp();
	}
}
