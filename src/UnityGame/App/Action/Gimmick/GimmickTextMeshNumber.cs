/*
 * A Unity component holding inspector settings: a GameObject reference, a flag, an int and two
 * floats.
 */
namespace UnityGame.App.Action.Gimmick {
	// Namespace: UnityGame.App.Action.Gimmick
	public class GimmickTextMeshNumber : UnityEngine.MonoBehaviour {
		// Fields
		[Il2CppDummyDll.FieldOffsetAttribute(Offset = "0xC")]
		[UnityEngine.SerializeField]
		private UnityEngine.GameObject _Variable; // 0xC
		/// <summary>
		/// The flag and the three fields below share the _CenterView name prefix, so they group
		/// together in the inspector.
		/// </summary>
		[Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x10")]
		[UnityEngine.SerializeField]
		private bool _IsCenterView; // 0x10
		[Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x14")]
		[UnityEngine.SerializeField]
		private int _CenterViewNum; // 0x14
		[Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x18")]
		[UnityEngine.SerializeField]
		private float _CenterViewFontSize; // 0x18
		[Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x1C")]
		[UnityEngine.SerializeField]
		private float _CenterViewPosY; // 0x1C
	}
}
