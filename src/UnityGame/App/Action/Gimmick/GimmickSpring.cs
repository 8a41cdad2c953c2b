/*
 * A Unity component that keeps inspector settings (a Vector2, a tag string, a GameObject list, two
 * flags and a float) plus two private UniRx Subjects emitting Unit, a value that marks an event
 * without carrying any data.
 */
namespace UnityGame.App.Action.Gimmick {
	// Namespace: UnityGame.App.Action.Gimmick
	public class GimmickSpring : UnityEngine.MonoBehaviour {
		// Fields
		[Il2CppDummyDll.FieldOffsetAttribute(Offset = "0xC")]
		[UnityEngine.SerializeField]
		private UnityEngine.Vector2 _Force; // 0xC
		[Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x14")]
		[UnityEngine.SerializeField]
		private string _Tag; // 0x14
		[Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x18")]
		[UnityEngine.SerializeField]
		private System.Collections.Generic.List<UnityEngine.GameObject> _Actions; // 0x18
		[Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x1C")]
		[UnityEngine.SerializeField]
		private bool _IsInfinite; // 0x1C
		[Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x1D")]
		[UnityEngine.SerializeField]
		private bool _IsLimits; // 0x1D
		[Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x20")]
		[UnityEngine.SerializeField]
		private float _LimitSpeed; // 0x20
		/// <summary>
		/// Not serialized and given no initializer, so the inspector cannot set these subjects and
		/// they stay null unless code assigns them.
		/// </summary>
		[Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x24")]
		private UniRx.Subject<UniRx.Unit> _StreamJump; // 0x24
		[Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x28")]
		private UniRx.Subject<UniRx.Unit> _StreamFinished; // 0x28
	}
}
