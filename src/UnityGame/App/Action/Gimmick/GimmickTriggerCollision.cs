namespace UnityGame.App.Action.Gimmick {
	// Namespace: UnityGame.App.Action.Gimmick
	public class GimmickTriggerCollision : UnityEngine.MonoBehaviour {
		// Fields
		[Il2CppDummyDll.FieldOffsetAttribute(Offset = "0xC")]
		[UnityEngine.SerializeField]
		private System.Collections.Generic.List<UnityEngine.GameObject> _TargetObject; // 0xC
		/// <summary>
		/// Objects affected when a collision with the tagged object happens.
		/// </summary>
		[Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x10")]
		[UnityEngine.SerializeField]
		private bool _IsHideCollider; // 0x10
		/// <summary>
		/// Flag for whether the collider is hidden after it fires.
		/// </summary>
		[Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x14")]
		[UnityEngine.SerializeField]
		private string _Tag; // 0x14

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
			if (!other.CompareTag(_Tag)) return;
			if (_IsHideCollider) GetComponent<UnityEngine.Collider2D>().enabled = false;
			IReceiveMessage.Send(_TargetObject);
		}
	}
}
