/// <summary>
/// Static class exposing only the four EdgeDirection values: Up, Down, Left, Right.
/// </summary>
public static class AutoColliderGenerator {
  public enum EdgeDirection : int {
    Up = 0,
    Down = 1,
    Left = 2,
    Right = 3,
  }
}
