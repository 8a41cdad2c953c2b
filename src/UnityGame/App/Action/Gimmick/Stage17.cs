/*
 * A stage component holding inspector-set angle and distance floats, hour and minute hand
 * Transforms, a tap object, a float of seconds, two SpriteRenderers with a Sprite each, a lock
 * object and a completion object, plus one fixed float constant.
 */
using UnityEngine;

namespace UnityGame.App.Action.Gimmick
{
	/// <summary>
	/// 【OK】
	///  15   / \
	///   |   *   \ / 9
	/// \ | 13   / \ |
	///  \| /   *   \|
	///  / \  /   / \
	/// 11 | / 7 /   *
	/// / \ |/   / \
	/// *  5    /   \
	///  | /   *     \
	///  |/   / \     \
	///  *   /   \     *
	///  | 3/     \   /
	///  | /       \ *
	///  |/         \|
	/// 1*           *
	/// 1 -  3 -  5 -  7 -  9 -11 -13 -15
	/// 7分14分21分28分35分42分49分56分00分
	/// 420  840 1260 1680 2100 2520 2940 3360
	/// 270  240  210  180  150  120   90   60
	/// </summary>
	public class Stage17 : MonoBehaviour
	{
		/// <summary>
		/// A const, so it is fixed when the code is built and no inspector value can change it.
		/// </summary>
		private const float Oclock7Angle = 3960;
		
		[SerializeField]
		private float _ValidAngle;

		[SerializeField]
		private float _Distance;
		
		[SerializeField]
		private float _TargetAngle;

		/// <summary>
		/// Both hands are Transform references, so reading them gives the live scene rotation
		/// rather than a stored copy.
		/// </summary>
		[SerializeField]
		private Transform _MinuteHand;

		[SerializeField]
		private Transform _HourHand;

		[SerializeField]
		private GameObject _Tap;

		[SerializeField]
		private float _SecAuto;
		
		/// <summary>
		/// Each SpriteRenderer sits next to one Sprite: _RenderAMPM with _SpriteAM and
		/// _RenderWindow with _SpriteMorning.
		/// </summary>
		[SerializeField]
		private SpriteRenderer _RenderAMPM;

		[SerializeField]
		private Sprite _SpriteAM;
		
		[SerializeField]
		private SpriteRenderer _RenderWindow;

		[SerializeField]
		private Sprite _SpriteMorning;

		[SerializeField]
		private GameObject _Lock;

		[SerializeField]
		private GameObject _CompleteAction;
	}
}
