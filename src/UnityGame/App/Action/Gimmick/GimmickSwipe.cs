/*
 * Maps the four swipe directions reported by a Swipe component on the same GameObject to four
 * inspector-set GameObject lists, and hands the matching list to IReceiveMessage.Send on each
 * swipe.
 */
using UniRx;

namespace UnityGame.App.Action.Gimmick {
	// Namespace: UnityGame.App.Action.Gimmick
	public class GimmickSwipe : UnityEngine.MonoBehaviour {
		// Fields
		[Il2CppDummyDll.FieldOffsetAttribute(Offset = "0xC")]
		[UnityEngine.SerializeField]
		private System.Collections.Generic.List<UnityEngine.GameObject> _UpActions; // 0xC
		[Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x10")]
		[UnityEngine.SerializeField]
		private System.Collections.Generic.List<UnityEngine.GameObject> _DownActions; // 0x10
		[Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x14")]
		[UnityEngine.SerializeField]
		private System.Collections.Generic.List<UnityEngine.GameObject> _RightActions; // 0x14
		[Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x18")]
		[UnityEngine.SerializeField]
		private System.Collections.Generic.List<UnityEngine.GameObject> _LeftActions; // 0x18

		// Methods
		private void Start() {
			// A Swipe component must sit on this GameObject; without one GetComponent returns null
			// and the first Subscribe below throws a NullReferenceException.
			var swipe = GetComponent<UnityGame.Touch.Swipe>();
			// Every swipe up sends _UpActions again, because nothing here limits how often a
			// direction fires, unlike the once-only check in the tap gimmick.
			swipe.OnSwipeUp().Subscribe(_ => IReceiveMessage.Send(_UpActions));
			swipe.OnSwipeDown().Subscribe(_ => IReceiveMessage.Send(_DownActions));
			swipe.OnSwipeRight().Subscribe(_ => IReceiveMessage.Send(_RightActions));
			swipe.OnSwipeLeft().Subscribe(_ => IReceiveMessage.Send(_LeftActions));
		}
	}
}
