/// <summary>
/// Component storing an inspector-set 2D position with flags IsRelative and _IsAwake;
/// SerializeField lets these private fields be serialized and edited.
/// </summary>
public class EventInitialPosition : UnityEngine.MonoBehaviour {
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0xC")]
  [UnityEngine.SerializeField]
  private UnityEngine.Vector2 _Position;
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x14")]
  [UnityEngine.SerializeField]
  private bool IsRelative;
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x15")]
  [UnityEngine.SerializeField]
  private bool _IsAwake;
}
