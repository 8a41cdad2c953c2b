using UnityEngine;
using UniRx;

// ReSharper disable ArrangeObjectCreationWhenTypeEvident

namespace UnityGame.Touch
{
	/// <summary>
	/// Emits a long tap position once a press lasts past the threshold, 0.3 seconds by default.
	/// </summary>
	public class LongTap : MonoBehaviour,
		IObservableLongTap
	{
		//-------------------------------------------------------------
		// シリアライズフィールド
		//-------------------------------------------------------------
		[SerializeField]
		private float _ThresholdSenconds = 0.3f;

		//-------------------------------------------------------------
		// フィールド
		//-------------------------------------------------------------
		private Subject<Vector3> _StreamLongTap;

	}
}
