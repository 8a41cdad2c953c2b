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
		/// <summary>
		/// Emits positions while the drag continues.
		/// </summary>
		private Subject<Vector3> _StreamDrag;
		/// <summary>
		/// Emits the end position.
		/// </summary>
		private Subject<Vector3> _StreamDragEnd;
	}
}
