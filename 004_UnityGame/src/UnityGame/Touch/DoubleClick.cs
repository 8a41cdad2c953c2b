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
	}
}
