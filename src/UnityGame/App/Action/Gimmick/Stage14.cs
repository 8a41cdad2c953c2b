/*
 * A stage component storing a long-tap event object, a float swipe distance, left and right swipe
 * event objects and a float minimum Y.
 */
using UnityEngine;

namespace UnityGame.App.Action.Gimmick
{
	public class Stage14 : MonoBehaviour
    {
		[SerializeField]
		private GameObject _LongTapEvent;

		[SerializeField]
		private float _SwipeDistance;

		/// <summary>
		/// 右スワイプしたときのイベント
		/// </summary>
		[SerializeField]
		private GameObject _RightSwipeEvent;

		/// <summary>
		/// 左スワイプしたときのイベント
		/// </summary>
		[SerializeField]
		private GameObject _LeftSwipeEvent;

		[SerializeField]
		private float _MinY;
    }
}
