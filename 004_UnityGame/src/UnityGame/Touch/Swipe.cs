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
		/// <summary>
		/// Both thresholds default to 0, so they must be set in the inspector.
		/// </summary>
		[SerializeField]
		private float ThresholdDistance = 0;

		//-------------------------------------------------------------
		// フィールド
		//-------------------------------------------------------------
		private Subject<Unit> _StreamSwipeLeft;
		/// <summary>
		/// The four swipe streams carry Unit.
		/// </summary>
		private Subject<Unit> _StreamSwipeRight;
		/// <summary>
		/// Stream for downward swipes.
		/// </summary>
		private Subject<Unit> _StreamSwipeDown;
		/// <summary>
		/// Stream for upward swipes.
		/// </summary>
		private Subject<Unit> _StreamSwipeUp;
		/// <summary>
		/// Carries the position; it is exposed through IObservableTouchUp.
		/// </summary>
		private Subject<Vector3> _StreamTapUp;
	}
}
