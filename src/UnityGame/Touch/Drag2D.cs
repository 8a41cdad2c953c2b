/*
 * Drag2D reports drags of this object as three UniRx streams: start on press, a position each
 * frame the press is held, and end on release. Unity calls these mouse handlers only for a press
 * that began on this object's collider. Each stream is created on first request, and the ?. checks
 * drop events sent before that.
 */
using UnityEngine;
using UniRx;

// ReSharper disable ArrangeObjectCreationWhenTypeEvident

namespace UnityGame.Touch
{
		/// <summary>
	/// ドラッグ.主に2d用途.
	/// </summary>
	public class Drag2D : MonoBehaviour
		, IObservableDragStart
		, IObservableDrag
		, IObservableDragEnd

	{
		//-------------------------------------------------------------
		// フィールド
		//-------------------------------------------------------------
		private Subject<Vector3> _StreamDragStart;
		private Subject<Vector3> _StreamDrag;
		private Subject<Vector3> _StreamDragEnd;

		//-------------------------------------------------------------
		// メソッド
		//-------------------------------------------------------------
		public System.IObservable<Vector3> OnDragStart()
		{
			return _StreamDragStart ?? (_StreamDragStart = new Subject<Vector3>());
		}

		public System.IObservable<Vector3> OnDrag()
		{
			return _StreamDrag ?? (_StreamDrag = new Subject<Vector3>());
		}

		public System.IObservable<Vector3> OnDragEnd()
		{
			return _StreamDragEnd ?? (_StreamDragEnd = new Subject<Vector3>());
		}

		private void OnMouseDown()
		{
			_StreamDragStart?.OnNext(DragPosition());
		}

		private void OnMouseDrag()
		{
			_StreamDrag?.OnNext(DragPosition());
		}

		private void OnMouseUp()
		{
			_StreamDragEnd?.OnNext(DragPosition());
		}

		/// <summary>
		/// The pointer in the world, at the depth of this object.
		/// </summary>
		private Vector3 DragPosition()
		{
			var screen = Input.mousePosition;
			// Taking z from the object's screen depth makes ScreenToWorldPoint land on the
			// object's own plane.
			screen.z = Camera.main.WorldToScreenPoint(transform.position).z;
			return Camera.main.ScreenToWorldPoint(screen);
		}
	}
}
