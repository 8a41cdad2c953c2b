/// <summary>
/// Struct of three strings for the click, show and reward places, copied by value.
/// </summary>
public struct GarvotroVideoPlace {
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x8")]
  public string ClickPlace;
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0xC")]
  public string ShowPlace;
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x10")]
  public string RewardPlace;
}
