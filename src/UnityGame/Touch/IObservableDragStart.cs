/*
 * The world position where a drag starts, from the four drag components.
 */
using System;
using UnityEngine;

namespace UnityGame.Touch
{
	public interface IObservableDragStart
	{
		IObservable<Vector3> OnDragStart();
	}
}
