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
	}
}
