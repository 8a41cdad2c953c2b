using UnityEngine;
using UniRx;

// ReSharper disable ArrangeObjectCreationWhenTypeEvident

namespace UnityGame.Touch
{
	/// <summary>
	/// Emits mouse double-click down and up positions as Vector3.
	/// </summary>
	public class DoubleClick : MonoBehaviour,
		IObservableDoubleClickDown, IObservableDoubleClickUp
	{
		/// <summary>
		/// Two clicks within 0.3 seconds count as a double click.
		/// </summary>
		private const float IntervalSec = 0.3f;

		/// <summary>
		/// Stream behind OnDoubleClickDown.
		/// </summary>
		private Subject<Vector3> _StreamDoubleClickDown;
		/// <summary>
		/// Stream behind OnDoubleClickUp.
		/// </summary>
		private Subject<Vector3> _StreamDoubleClickUp;
		/// <summary>
		/// Time of the last press that was not part of a double click.
		/// </summary>
		private float _LastDownTime = float.NegativeInfinity;
		/// <summary>
		/// Whether the current press is the second of a double click.
		/// </summary>
		private bool _IsDoubleClick;

		public System.IObservable<Vector3> OnDoubleClickDown()
		{
			return _StreamDoubleClickDown ?? (_StreamDoubleClickDown = new Subject<Vector3>());
		}

		public System.IObservable<Vector3> OnDoubleClickUp()
		{
			return _StreamDoubleClickUp ?? (_StreamDoubleClickUp = new Subject<Vector3>());
		}

		private void Update()
		{
			if (Input.GetMouseButtonDown(0))
			{
				_IsDoubleClick = Time.time - _LastDownTime <= IntervalSec;
				_LastDownTime = _IsDoubleClick ? float.NegativeInfinity : Time.time;
				if (_IsDoubleClick)
				{
					_StreamDoubleClickDown?.OnNext(ClickPosition());
				}
			}
			else if (Input.GetMouseButtonUp(0) && _IsDoubleClick)
			{
				_IsDoubleClick = false;
				_StreamDoubleClickUp?.OnNext(ClickPosition());
			}
		}

		private static Vector3 ClickPosition()
		{
			return Camera.main.ScreenToWorldPoint(Input.mousePosition);
		}
	}
}
