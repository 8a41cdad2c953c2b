/*
 * A Unity component with inspector settings: a loop flag, a float timer maximum, two GameObject
 * lists and a tag string.
 */
namespace UnityGame.App.Action.Gimmick {
	// Namespace: UnityGame.App.Action.Gimmick
	public class GimmickStar : UnityEngine.MonoBehaviour {
		// Fields
		[Il2CppDummyDll.FieldOffsetAttribute(Offset = "0xC")]
		[UnityEngine.SerializeField]
		private bool _IsLoop; // 0xC
		[Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x10")]
		[UnityEngine.SerializeField]
		private float _MaxTimer; // 0x10
		/// <summary>
		/// Unity serializes these lists, so after loading each one is an empty list rather than
		/// null when nothing was assigned in the inspector.
		/// </summary>
		[Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x14")]
		[UnityEngine.SerializeField]
		private System.Collections.Generic.List<UnityEngine.GameObject> _StartAct; // 0x14
		[Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x18")]
		[UnityEngine.SerializeField]
		private System.Collections.Generic.List<UnityEngine.GameObject> _CompleteAct; // 0x18
		[Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x1C")]
		[UnityEngine.SerializeField]
		private string _Tag; // 0x1C
	}
}
