/// <summary>
/// Holds one array of TileInfo.CollisionType values and nothing else.
/// </summary>
public class CollisionData {
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x8")]
  public TileInfo.CollisionType[] collisions;
}
