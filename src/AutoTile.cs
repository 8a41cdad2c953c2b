/// <summary>
/// Plain data holder naming an auto tile and pairing its list of Tile entries with texture width
/// and height.
/// </summary>
public class AutoTile {
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x8")]
  public string autoTileName;
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0xC")]
  public System.Collections.Generic.List<Tile> autoTileData;
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x10")]
  public int textureWidth;
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x14")]
  public int textureHeight;
}
