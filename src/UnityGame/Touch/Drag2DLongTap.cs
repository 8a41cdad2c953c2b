/*
 * Drag2DLongTap reports a drag only after a press on this object's collider has been held for
 * _ThresholdSenconds. A coroutine waits out that time, then sends a start event, a world position
 * each frame while the left button stays down, and an end event on release, all at the object's
 * depth. Streams are made on first request, and events sent earlier are lost.
 */
using UnityEngine;
using UniRx;

// ReSharper disable ArrangeObjectCreationWhenTypeEvident

namespace UnityGame.Touch
{
		/// <summary>
	/// ドラッグ.主に2d用途.
	/// </summary>
	public class Drag2DLongTap : MonoBehaviour
		, IObservableDragStart
		, IObservableDrag
		, IObservableDragEnd

	{
		//-------------------------------------------------------------
		// シリアライズフィールド
		//-------------------------------------------------------------
		[SerializeField]
		private float _ThresholdSenconds = 0.3f;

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
			// Every press starts its own coroutine, and each one runs its wait independently.
			StartCoroutine(LongTapDrag());
		}

		/// <summary>
		/// Starts the drag once the pointer has been held _ThresholdSenconds, then follows it until release.
		/// </summary>
		private System.Collections.IEnumerator LongTapDrag()
		{
			var downTime = Time.time;
			// Example: with the default 0.3, a press at 2.0 s waits frame by frame until Time.time
			// reaches 2.3; a release at 2.1 ends the coroutine with no event.
			while (Time.time - downTime < _ThresholdSenconds)
			{
				if (Input.GetMouseButton(0) == false)
				{
					yield break;
				}
				yield return null;
			}
			_StreamDragStart?.OnNext(DragPosition());
			// From here the loop reads the global button state, so the drag continues even after
			// the pointer leaves the collider.
			while (Input.GetMouseButton(0))
			{
				_StreamDrag?.OnNext(DragPosition());
				yield return null;
			}
			_StreamDragEnd?.OnNext(DragPosition());
		}

		/// <summary>
		/// The pointer in the world, at the depth of this object.
		/// </summary>
		private Vector3 DragPosition()
		{
			var screen = Input.mousePosition;
			screen.z = Camera.main.WorldToScreenPoint(transform.position).z;
			return Camera.main.ScreenToWorldPoint(screen);
		}
	}
}
