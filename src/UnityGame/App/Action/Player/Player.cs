/*
 * A player component that requires a SpriteRenderer. It keeps inspector references to its
 * renderer, Rigidbody2D, collider, smoke particles and two effect prefabs. Runtime state covers
 * sorting values, replaceable UnityAction callbacks, UniRx Subjects for clear and death, DOTween
 * handles, movement flags and fixed speed, jump, fall, opening and warp constants.
 */
using System.Collections.Generic;
using DG.Tweening;
using UniRx;
using UnityEngine;
using UnityEngine.Events;
using UnityGame.App.Action.Event;
using UnityGame.Utility;

namespace UnityGame.App.Action.Player
{
    /// <summary>
    /// RequireComponent makes Unity add a SpriteRenderer when this script is added, but
    /// _SpriteRenderer still has to be assigned in the inspector.
    /// </summary>
    [RequireComponent(typeof(SpriteRenderer))]
    public class Player : MonoBehaviour
    {
		[SerializeField]
		private SpriteRenderer _SpriteRenderer;

		[SerializeField]
		private Rigidbody2D _Rigid;

		[SerializeField]
		private Collider2D _Coll;

		[SerializeField]
		private ParticleSystem _EffectSmoke;

		[SerializeField]
		private GameObject _PrefabEffectClear;

		[SerializeField]
		private GameObject _PrefabEffectDead;

		private Transform _Target;

		private string _SortingName;
		private int _SortingOrder;

		private string _ReqSortingName;
		private int _ReqSortingOrder;

		// 空中の場合、途中から移動したときに空中に浮いているの防止
		private float _Delay;

		private CameraFollow _CameraFollow;

		/// <summary>
		/// Replaceable UnityAction callbacks; one that is never assigned stays null, so code must
		/// check it before invoking.
		/// </summary>
		private UnityAction _Update;
		private UnityAction _UpdateFixed;
		private UnityAction _FinishedAction;

		private int _Layer;
		private string _SortingLayer;
		private int _OrderInLayer;

		private bool _IsInvincible = false;

		/// <summary>
		/// Static, so it is shared by every Player and survives scene loads.
		/// </summary>
		private static bool _IsComplete;

		private List<GameObject> _MiddleAct;
		private List<GameObject> _CompleteAct;

		private bool _IsClear = false;
		/// <summary>
		/// The Subjects are created with the object, so subscribers can attach before any clear or
		/// death occurs.
		/// </summary>
		private Subject<Unit> _StreamClear = new Subject<Unit>();

		private const float FallY = 3;
		private UnityAction _DeadAction;
		private Subject<Unit> _StreamDead = new Subject<Unit>();
		private UnityAction _Revive;
		private bool _IsDead = false;
		private Sequence _DeadTween;

		private Transform _Machine;
		private bool _IsRiding;

		private const float Speed   = 4.5f;
		private const float JumpPower = 800f;
		private const float OpeningPosY = 20;

		private float _Move;
		private bool _IsFacingRight = true;
		private bool _IsGrounded = true;
		private bool _IsJump;
		private bool _IsRun = false;
		private bool _IsMove;

		/// <summary>
		/// These sprites and _SetIndex are static, shared by all Player instances and kept across
		/// scenes.
		/// </summary>
		private static Sprite _IdleSprite;		// 基本
		private static Sprite _DeadSprite;		// 死亡
		private static Sprite _JumpSprite;		// ジャンプ
		private static Sprite[] _RunSprite;		// 走る
		private static int _SetIndex = 0;

		private Tween _RunTween;

		private const float WarpOffset = 1.5f;

		private PipeDir _PipeFrom;
		private PipeDir _PipeTo;
    }
}
