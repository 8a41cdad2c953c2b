/*
 * LongTap checks the left mouse button every frame, anywhere on screen, with no collider needed.
 * For each press it starts a coroutine that emits the pointer's world position once the button has
 * been held for _ThresholdSenconds. Releasing sooner emits nothing. The stream is built on first
 * request, and values sent before that are lost.
 */
using UnityEngine;
using UniRx;

// ReSharper disable ArrangeObjectCreationWhenTypeEvident

namespace UnityGame.Touch
{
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

		//-------------------------------------------------------------
		// メソッド
		//-------------------------------------------------------------
		public System.IObservable<Vector3> OnLongTap()
		{
			return _StreamLongTap ?? (_StreamLongTap = new Subject<Vector3>());
		}

		private void Update()
		{
			if (Input.GetMouseButtonDown(0))
			{
				StartCoroutine(WaitLongTap());
			}
		}

		/// <summary>
		/// Emits once the press has lasted _ThresholdSenconds; a release before then emits nothing.
		/// </summary>
		private System.Collections.IEnumerator WaitLongTap()
		{
			var downTime = Time.time;
			while (Input.GetMouseButton(0))
			{
				// Example: with the default 0.3 and a press at 5.0 s, the event fires on the first
				// frame where Time.time is 5.3 or later.
				if (Time.time - downTime >= _ThresholdSenconds)
				{
					_StreamLongTap?.OnNext(Camera.main.ScreenToWorldPoint(Input.mousePosition));
					yield break;
				}
				yield return null;
			}
		}
	}
}
