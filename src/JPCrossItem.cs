/// <summary>
/// Component carrying a single public integer TagIndex, zero unless set.
/// </summary>
public class JPCrossItem : UnityEngine.MonoBehaviour {
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0xC")]
  public int TagIndex;
}
