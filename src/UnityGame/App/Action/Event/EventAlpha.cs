/*
 * Uses DOTween to fade the SpriteRenderer of each listed object from its current alpha to _Alpha
 * over _Sec seconds when a message arrives.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

namespace UnityGame.App.Action.Event
{
    /// <summary>
    /// フェードイベント
    /// </summary>
    public partial class EventAlpha : MonoBehaviour, IReceiveMessage
    {
		/// <summary>
		/// ターゲット
		/// </summary>
		[SerializeField]
		List<GameObject> _GameObjects = new List<GameObject>();

		[SerializeField]
		float _Alpha = 0f;

		[SerializeField]
		float _Sec = 0.5f;

		public void OnReceive()
		{
			foreach (var go in _GameObjects)
			{
				// Every listed object needs a SpriteRenderer, and OnReceive returns at once while
				// the fade keeps running.
				go.GetComponent<SpriteRenderer>().DOFade(_Alpha, _Sec);
			}
		}
    }
}
