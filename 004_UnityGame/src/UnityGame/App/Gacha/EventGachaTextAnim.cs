using UnityEngine;
using UnityEngine.EventSystems;
using UnityGame.App.Action;

namespace UnityGame.App.Gacha
{
	/// <summary>ガチャ画面テキスト動き用スクリプト.</summary>
	public class EventGachaTextAnim : MonoBehaviour, IReceiveMessage
	{
		/// <summary>
		/// Direction of the jump, in local UI units.
		/// </summary>
		[SerializeField]
		private Vector2 _Dir = new Vector2(0f, 40f);
		[SerializeField]
		private float _DelaySec = 0f;
		/// <summary>
		/// Phase lengths in seconds: the pause, the rise and the fall.
		/// </summary>
		[SerializeField]
		private float _WaitSec = 0.1f;
		[SerializeField]
		private float _JumpSec = 0.25f;
		[SerializeField]
		private float _FallSec = 1f;
		[SerializeField]
		private float _MoveDist = 50f;
		/// <summary>
		/// Number of times the motion repeats. It is compared against the loop count further down.
		/// </summary>
		[SerializeField]
		private int _Loop = 1;
		/// <summary>
		/// When true, the motion waits for a received message before it starts.
		/// </summary>
		[SerializeField]
		private bool _IsWaitReceive = false;
		[SerializeField]
		// アニメーションが終わったらa表示/非表示をセットするオブジェクト
		private GameObject[] _ReceiveObj;
		private RectTransform _Rect;
		/// <summary>
		/// The resting position, captured so that each loop starts from the same place.
		/// </summary>
		private Vector2 _BasePos;
		/// <summary>
		/// The per-frame step for the current phase. It is swapped as the motion moves between
		/// phases.
		/// </summary>
		private UnityEngine.Events.UnityAction _Update;
		private float _Timer = 0f;
		// ループ回数
		private int _LoopCount = 0;
	}
}
