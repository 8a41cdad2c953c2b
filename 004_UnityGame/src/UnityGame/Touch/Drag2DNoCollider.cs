using UnityEngine;
using UniRx;

namespace UnityGame.Touch
{
		/// <summary>
	/// ドラッグ.主に2d用途.
	/// 地形のコライダなしバージョン.
	/// </summary>
	public class Drag2DNoCollider : MonoBehaviour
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
		/// Emits the end position.
		/// </summary>
		private Subject<Vector3> _StreamDragEnd;
	}
}
