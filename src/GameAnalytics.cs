public partial class Analytics {
  public class GameAnalytics {
    /// <summary>
    /// Values run 0 to 3 with Undefined last, so an unset Status reads as Start.
    /// </summary>
    public enum Status : int {
      Start = 0,
      Complete = 1,
      Fail = 2,
      Undefined = 3,
    }
  }
}
