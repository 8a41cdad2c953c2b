/*
 * Per-frame world drag positions from Drag2D, Drag2DLongTap, Drag2DNoCollider and DragPerspective.
 */
using System;
using UnityEngine;

namespace UnityGame.Touch
{
	public interface IObservableDrag
	{
		IObservable<Vector3> OnDrag();
	}
}
