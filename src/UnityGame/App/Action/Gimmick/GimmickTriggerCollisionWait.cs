/*
 * Reacts to 2D contact with a collider whose tag equals _Tag. It can turn off this object's own
 * Collider2D, then waits _Wait seconds in a coroutine before handing _TargetObject to
 * IReceiveMessage.Send.
 */
namespace UnityGame.App.Action.Gimmick {
	// Namespace: UnityGame.App.Action.Gimmick
	public class GimmickTriggerCollisionWait : UnityEngine.MonoBehaviour {
		// Fields
		[Il2CppDummyDll.FieldOffsetAttribute(Offset = "0xC")]
		[UnityEngine.SerializeField]
		private System.Collections.Generic.List<UnityEngine.GameObject> _TargetObject; // 0xC
		[Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x10")]
		[UnityEngine.SerializeField]
		private bool _IsHideCollider; // 0x10
		[Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x14")]
		[UnityEngine.SerializeField]
		private string _Tag; // 0x14
		[Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x18")]
		[UnityEngine.SerializeField]
		private float _Wait; // 0x18

		/// <summary>
		/// A contact counts whether the collider is a trigger or a solid one.
		/// </summary>
		private void OnTriggerEnter2D(UnityEngine.Collider2D other) {
			Hit(other);
		}

		private void OnCollisionEnter2D(UnityEngine.Collision2D collision) {
			Hit(collision.collider);
		}

		private void Hit(UnityEngine.Collider2D other) {
			// CompareTag needs an exact tag match; contacts with any other tag end here and have
			// no effect.
			if (!other.CompareTag(_Tag)) return;
			// With the flag on, this object's first Collider2D is disabled, so it raises no
			// further enter callbacks; with the flag off, every tagged contact starts its own
			// coroutine and its own send.
			if (_IsHideCollider) GetComponent<UnityEngine.Collider2D>().enabled = false;
			StartCoroutine(Wait());
		}

		private System.Collections.IEnumerator Wait() {
			// WaitForSeconds runs on scaled time, so a timeScale of 0 holds the send back; if this
			// GameObject is deactivated or destroyed during the wait, the coroutine stops and
			// nothing is sent.
			yield return new UnityEngine.WaitForSeconds(_Wait);
			IReceiveMessage.Send(_TargetObject);
		}
	}
}
