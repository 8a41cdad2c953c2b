/*
 * DragPerspective reports drags that begin on this object's collider as start, per-frame drag and
 * end streams. It places the pointer a fixed _CameraDistance in front of the camera rather than at
 * the object's depth. Streams are made on first request.
 */
using UnityEngine;
using UnityEngine.UI;
using UniRx;

// ReSharper disable ObjectCreationAsStatement
// ReSharper disable ArrangeObjectCreationWhenTypeEvident

namespace UnityGame.Touch
{
	/// <summary>
	/// ドラッグ.主に2d用途.
	/// </summary>
	public class DragPerspective : MonoBehaviour
		, IObservableDragStart
		, IObservableDrag
		, IObservableDragEnd
	{
		[SerializeField]
		private float _CameraDistance = 10f;
		private Subject<Vector3> _StreamDragStart;
		private Subject<Vector3> _StreamDrag;
		private Subject<Vector3> _StreamDragEnd;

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
		/// The pointer in the world, _CameraDistance in front of the camera.
		/// </summary>
		private Vector3 DragPosition()
		{
			var screen = Input.mousePosition;
			// Example: with the default 10, ScreenToWorldPoint reads z as 10 and returns a point
			// 10 units along the main camera's view.
			screen.z = _CameraDistance;
			return Camera.main.ScreenToWorldPoint(screen);
		}
	}
}
