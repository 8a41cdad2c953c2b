/*
 * Reports presses and releases on this object's collider as world positions. Unity calls
 * OnMouseDown and OnMouseUp, which push into subjects that OnTouchDown and OnTouchUp create
 * lazily. Until something asks for a stream, the null check skips the event, so nothing is
 * buffered.
 */
using UnityEngine;
using UniRx;

// ReSharper disable ArrangeObjectCreationWhenTypeEvident

namespace UnityGame.Touch
{
	/// <summary>
	/// Emits touch down and up positions.
	/// </summary>
	public class Touch2D : MonoBehaviour,
		IObservableTouchDown, IObservableTouchUp
		{
		//-------------------------------------------------------------
		// フィールド
		//-------------------------------------------------------------
		private Subject<Vector3> _StreamTouchDown;
		/// <summary>
		/// Stream behind OnTouchUp.
		/// </summary>
		private Subject<Vector3> _StreamTouchUp;

		//-------------------------------------------------------------
		// メソッド
		//-------------------------------------------------------------
		public System.IObservable<Vector3> OnTouchDown()
		{
			return _StreamTouchDown ?? (_StreamTouchDown = new Subject<Vector3>());
		}

		public System.IObservable<Vector3> OnTouchUp()
		{
			return _StreamTouchUp ?? (_StreamTouchUp = new Subject<Vector3>());
		}

		private void OnMouseDown()
		{
			_StreamTouchDown?.OnNext(TouchPosition());
		}

		private void OnMouseUp()
		{
			_StreamTouchUp?.OnNext(TouchPosition());
		}

		private static Vector3 TouchPosition()
		{
			// Input.mousePosition has z = 0, so the point lies on the camera's own plane. This
			// fits an orthographic camera, while a perspective camera returns its own position.
			return Camera.main.ScreenToWorldPoint(Input.mousePosition);
		}
	}
}
