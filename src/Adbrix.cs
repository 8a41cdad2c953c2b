/// <summary>
/// Declares ABTestManager with a static isTestB flag shared by every caller, plus Analytics.Adbrix
/// event type codes.
/// </summary>
public class ABTestManager : Garvotro.GameLogic.JPSingletonMonoBehaviour<ABTestManager> {
  public static bool isTestB;
}

public partial class Analytics {
  public class Adbrix {
    public enum Type : int {
      Select = 0,
      Hint1 = 1,
      Hint2 = 2,
      Hint3 = 3,
      Hint4 = 4,
      Hint5 = 5,
      Hint6 = 6,
      Hint7 = 7,
      Retry = 8,
      Clear = 9,
    }
  }
}
