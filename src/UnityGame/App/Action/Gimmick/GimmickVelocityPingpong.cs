/*
 * A Unity component holding inspector settings: a float, a flag, two Transform references and a
 * float threshold.
 */
namespace UnityGame.App.Action.Gimmick {
	// Namespace: UnityGame.App.Action.Gimmick
	public class GimmickVelocityPingpong : UnityEngine.MonoBehaviour {
		// Fields
		[Il2CppDummyDll.FieldOffsetAttribute(Offset = "0xC")]
		[UnityEngine.SerializeField]
		private float _Speed; // 0xC
		[Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x10")]
		[UnityEngine.SerializeField]
		private bool _IsReverse; // 0x10
		/// <summary>
		/// These fields hold references to Transforms, not copies, so moving either object in the
		/// scene changes the position read from it.
		/// </summary>
		[Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x14")]
		[UnityEngine.SerializeField]
		private UnityEngine.Transform _StartPos; // 0x14
		[Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x18")]
		[UnityEngine.SerializeField]
		private UnityEngine.Transform _EndPos; // 0x18
		[Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x1C")]
		[UnityEngine.SerializeField]
		private float _Threshold; // 0x1C
	}
}
