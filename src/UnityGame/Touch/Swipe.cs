/*
 * Swipe checks the left mouse button and, for every press, runs a coroutine that waits for the
 * release. It reports the release position on the touch-up stream, then classifies a quick move
 * that went far enough as one of four swipe directions. ThresholdSenconds limits the press time
 * and ThresholdDistance sets the minimum world distance; both default to zero. Streams are created
 * when first requested, and earlier events are lost.
 */
using UnityEngine;
using UniRx;

// ReSharper disable ArrangeObjectCreationWhenTypeEvident

namespace UnityGame.Touch
{
	public class Swipe : MonoBehaviour,
		IObservableSwipeUp, IObservableSwipeDown,
		IObservableSwipeRight, IObservableSwipeLeft,
		IObservableTouchUp
	{
		//-------------------------------------------------------------
		// シリアライズフィールド
		//-------------------------------------------------------------
		[SerializeField]
		private float ThresholdSenconds = 0;
		[SerializeField]
		private float ThresholdDistance = 0;

		//-------------------------------------------------------------
		// フィールド
		//-------------------------------------------------------------
		private Subject<Unit> _StreamSwipeLeft;
		private Subject<Unit> _StreamSwipeRight;
		private Subject<Unit> _StreamSwipeDown;
		private Subject<Unit> _StreamSwipeUp;
		private Subject<Vector3> _StreamTapUp;

		//-------------------------------------------------------------
		// メソッド
		//-------------------------------------------------------------
		public System.IObservable<Unit> OnSwipeUp()
		{
			return _StreamSwipeUp ?? (_StreamSwipeUp = new Subject<Unit>());
		}

		public System.IObservable<Unit> OnSwipeDown()
		{
			return _StreamSwipeDown ?? (_StreamSwipeDown = new Subject<Unit>());
		}

		public System.IObservable<Unit> OnSwipeRight()
		{
			return _StreamSwipeRight ?? (_StreamSwipeRight = new Subject<Unit>());
		}

		public System.IObservable<Unit> OnSwipeLeft()
		{
			return _StreamSwipeLeft ?? (_StreamSwipeLeft = new Subject<Unit>());
		}

		public System.IObservable<Vector3> OnTouchUp()
		{
			return _StreamTapUp ?? (_StreamTapUp = new Subject<Vector3>());
		}

		private void Update()
		{
			if (Input.GetMouseButtonDown(0))
			{
				StartCoroutine(WaitRelease());
			}
		}

		/// <summary>
		/// Every release is a touch up; a quick one that went far enough is also a swipe.
		/// </summary>
		private System.Collections.IEnumerator WaitRelease()
		{
			var downTime = Time.time;
			var downPosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			while (Input.GetMouseButton(0))
			{
				yield return null;
			}
			var upPosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			// Sent before the swipe test, so touch-up subscribers see every release, whether or
			// not it was a swipe.
			_StreamTapUp?.OnNext(upPosition);
			// Example: with 0.5 s and 1.0, a release 0.3 s after the press and 2.0 away is a
			// swipe; held 0.6 s, or moved only 0.8, it is just a touch up.
			if (Time.time - downTime <= ThresholdSenconds && Vector3.Distance(downPosition, upPosition) > ThresholdDistance)
			{
				SendSwipe(upPosition - downPosition);
			}
		}

		/// <summary>
		/// The swipe goes the way of its main direction.
		/// </summary>
		private void SendSwipe(Vector3 move)
		{
			// The larger axis decides the direction. A tie such as (1, 1) takes the vertical
			// branch and counts as up, while any y of zero or less counts as down.
			if (Mathf.Abs(move.x) > Mathf.Abs(move.y))
			{
				(move.x > 0 ? _StreamSwipeRight : _StreamSwipeLeft)?.OnNext(Unit.Default);
			}
			else
			{
				(move.y > 0 ? _StreamSwipeUp : _StreamSwipeDown)?.OnNext(Unit.Default);
			}
		}
	}
}
