using UniRx;

namespace UnityGame.App.Action.Gimmick {
	// Namespace: UnityGame.App.Action.Gimmick
	public class GimmickTapSingle : UnityEngine.MonoBehaviour {
		// Fields
		[Il2CppDummyDll.FieldOffsetAttribute(Offset = "0xC")]
		[UnityEngine.SerializeField]
		private System.Collections.Generic.List<UnityEngine.GameObject> _Actions; // 0xC
		/// <summary>
		/// Objects tied to the tap; the list may be empty.
		/// </summary>
		[Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x10")]
		[UnityEngine.SerializeField]
		private bool _IsInfinite; // 0x10
		/// <summary>
		/// Flag for whether the tap keeps reacting after the first one.
		/// </summary>
		[Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x14")]
		private int _Count; // 0x14

		// Methods
		private void Start() {
			GetComponent<UnityGame.Touch.IObservableTouchDown>().OnTouchDown().Subscribe(_ => OnTap());
		}

		/// <summary>
		/// Sends to _Actions on the first tap, and on every tap when _IsInfinite.
		/// </summary>
		private void OnTap() {
			if (_IsInfinite == false && _Count > 0) {
				return;
			}
			_Count++;
			IReceiveMessage.Send(_Actions);
		}
	}
}
