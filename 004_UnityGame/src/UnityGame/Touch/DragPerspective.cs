using UnityEngine;
using UnityEngine.UI;
using UniRx;

// ReSharper disable ObjectCreationAsStatement
// ReSharper disable ArrangeObjectCreationWhenTypeEvident

namespace UnityGame.Touch
{
	/// <summary>
	/// ドラッグ.主に2d用途.
	/// </summary>
	public class DragPerspective : MonoBehaviour
		, IObservableDragStart
		, IObservableDrag
		, IObservableDragEnd
	{
		/// <summary>
		/// Distance from the camera used to place points in perspective; default 10.
		/// </summary>
		[SerializeField]
		private float _CameraDistance = 10f;
		/// <summary>
		/// Stream behind OnDragStart.
		/// </summary>
		private Subject<Vector3> _StreamDragStart;
		/// <summary>
		/// Stream behind OnDrag.
		/// </summary>
		private Subject<Vector3> _StreamDrag;
		/// <summary>
		/// Stream behind OnDragEnd.
		/// </summary>
		private Subject<Vector3> _StreamDragEnd;
	}
}
