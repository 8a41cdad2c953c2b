/// <summary>
/// Value-type pair of a parameter Key and its DefaultValue string.
/// </summary>
public struct GarvotroOnlineParam {
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x8")]
  public string Key;
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0xC")]
  public string DefaultValue;
}
