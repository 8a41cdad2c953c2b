/*
 * The world position where a drag ends, from the four drag components.
 */
using System;
using UnityEngine;

namespace UnityGame.Touch
{
	public interface IObservableDragEnd
	{
		IObservable<Vector3> OnDragEnd();
	}
}
