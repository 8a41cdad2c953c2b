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

		private void Awake()
		{
			_Rect = GetComponent<RectTransform>();
			_BasePos = _Rect.anchoredPosition;
		}

		private void Start()
		{
			if (!_IsWaitReceive) Play();
		}

		private void Update()
		{
			_Update?.Invoke();
		}

		public void OnReceive()
		{
			Play();
		}

		/// <summary>
		/// Starts over: waits _DelaySec, then runs the loops.
		/// </summary>
		private void Play()
		{
			_LoopCount = 0;
			_Rect.anchoredPosition = _BasePos;
			SetPhase(_DelaySec, _ => { }, Wait);
		}

		private void Wait()
		{
			SetPhase(_WaitSec, _ => { }, Jump);
		}

		/// <summary>
		/// Rises _MoveDist the _Dir way, slowing to the top.
		/// </summary>
		private void Jump()
		{
			var top = _BasePos + _Dir.normalized * _MoveDist;
			SetPhase(_JumpSec, t => _Rect.anchoredPosition = Vector2.Lerp(_BasePos, top, 1f - (1f - t) * (1f - t)), () => Fall(top));
		}

		/// <summary>
		/// Falls back to the resting place, speeding up; then loops again, or ends after _Loop runs.
		/// </summary>
		private void Fall(Vector2 top)
		{
			SetPhase(_FallSec, t => _Rect.anchoredPosition = Vector2.Lerp(top, _BasePos, t * t), () =>
			{
				if (++_LoopCount < _Loop) Wait();
				else Finish();
			});
		}

		/// <summary>
		/// Stops, and switches each of _ReceiveObj shown or hidden.
		/// </summary>
		private void Finish()
		{
			_Update = null;
			foreach (var obj in _ReceiveObj)
			{
				obj.SetActive(!obj.activeSelf);
			}
		}

		/// <summary>
		/// Makes the per-frame step run step(progress 0 to 1) for sec seconds, then next.
		/// </summary>
		private void SetPhase(float sec, UnityEngine.Events.UnityAction<float> step, UnityEngine.Events.UnityAction next)
		{
			_Timer = 0f;
			_Update = () =>
			{
				_Timer += Time.deltaTime;
				step(sec > 0f ? Mathf.Clamp01(_Timer / sec) : 1f);
				if (_Timer >= sec) next();
			};
		}
	}
}
