using UnityEngine;
using UniRx;

// ReSharper disable ArrangeObjectCreationWhenTypeEvident

namespace UnityGame.Touch
{
	/// <summary>
	/// Touch version of DoubleClick, with the same 0.3 second window.
	/// </summary>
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
		/// <summary>
		/// Stream behind OnDoubleTouchUp.
		/// </summary>
		private Subject<Vector3> _StreamDoubleTouchUp;
	}
}
