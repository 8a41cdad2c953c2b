/*
 * DoubleTouch2D turns two presses on this object's collider within 0.3 seconds into a double-touch
 * down event, and the release after that second press into an up event. Both events carry the
 * pointer's world position. Unity's OnMouseDown and OnMouseUp share _LastDownTime and
 * _IsDoubleTouch, so an up is sent only after a down that completed a pair.
 */
using UnityEngine;
using UniRx;

// ReSharper disable ArrangeObjectCreationWhenTypeEvident

namespace UnityGame.Touch
{
	public class DoubleTouch2D : MonoBehaviour,
		IObservableDoubleTouchDown, IObservableDoubleTouchUp
		{
		//-------------------------------------------------------------
		// 定数
		//-------------------------------------------------------------
		private const float IntervalSec = 0.3f;

		//-------------------------------------------------------------
		// フィールド
		//-------------------------------------------------------------
		private Subject<Vector3> _StreamDoubleTouchDown;
		private Subject<Vector3> _StreamDoubleTouchUp;
		/// <summary>
		/// Time of the last touch that was not part of a double touch.
		/// </summary>
		private float _LastDownTime = float.NegativeInfinity;
		/// <summary>
		/// Whether the current touch is the second of a double touch.
		/// </summary>
		private bool _IsDoubleTouch;

		//-------------------------------------------------------------
		// メソッド
		//-------------------------------------------------------------
		public System.IObservable<Vector3> OnDoubleTouchDown()
		{
			return _StreamDoubleTouchDown ?? (_StreamDoubleTouchDown = new Subject<Vector3>());
		}

		public System.IObservable<Vector3> OnDoubleTouchUp()
		{
			return _StreamDoubleTouchUp ?? (_StreamDoubleTouchUp = new Subject<Vector3>());
		}

		private void OnMouseDown()
		{
			// Example: a press at 1.00 s stores 1.00; a second at 1.25 gives 0.25 <= 0.3, a double
			// touch; the negative-infinity start keeps the first press from ever pairing.
			_IsDoubleTouch = Time.time - _LastDownTime <= IntervalSec;
			// Resetting after a pair stops a third quick press from pairing with the second.
			_LastDownTime = _IsDoubleTouch ? float.NegativeInfinity : Time.time;
			if (_IsDoubleTouch)
			{
				_StreamDoubleTouchDown?.OnNext(TouchPosition());
			}
		}

		private void OnMouseUp()
		{
			if (_IsDoubleTouch)
			{
				_IsDoubleTouch = false;
				_StreamDoubleTouchUp?.OnNext(TouchPosition());
			}
		}

		private static Vector3 TouchPosition()
		{
			return Camera.main.ScreenToWorldPoint(Input.mousePosition);
		}
	}
}
