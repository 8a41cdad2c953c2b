/// <summary>
/// Holds only the nested enum CollisionType, which has no named members.
/// </summary>
public class TileInfo {
  public enum CollisionType {
  }
}
