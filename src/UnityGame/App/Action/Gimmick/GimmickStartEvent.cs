/*
 * On Unity's Start callback, which runs once before the first frame update, passes the
 * inspector-set GameObject list to IReceiveMessage.Send.
 */
namespace UnityGame.App.Action.Gimmick {
	// Namespace: UnityGame.App.Action.Gimmick
	public class GimmickStartEvent : UnityEngine.MonoBehaviour {
		// Fields
		[Il2CppDummyDll.FieldOffsetAttribute(Offset = "0xC")]
		[UnityEngine.SerializeField]
		private System.Collections.Generic.List<UnityEngine.GameObject> _GameObjects; // 0xC

		private void Start() {
			IReceiveMessage.Send(_GameObjects);
		}
	}
}
