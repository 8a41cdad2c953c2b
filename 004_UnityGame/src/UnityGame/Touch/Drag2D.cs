using UnityEngine;
using UniRx;

// ReSharper disable ArrangeObjectCreationWhenTypeEvident

namespace UnityGame.Touch
{
		/// <summary>
	/// ドラッグ.主に2d用途.
	/// </summary>
	public class Drag2D : MonoBehaviour
		, IObservableDragStart
		, IObservableDrag
		, IObservableDragEnd

	{
		//-------------------------------------------------------------
		// フィールド
		//-------------------------------------------------------------
		private Subject<Vector3> _StreamDragStart;
		/// <summary>
		/// Emits positions while the drag continues.
		/// </summary>
		private Subject<Vector3> _StreamDrag;
		/// <summary>
		/// Emits the position where the drag ends.
		/// </summary>
		private Subject<Vector3> _StreamDragEnd;
	}
}
