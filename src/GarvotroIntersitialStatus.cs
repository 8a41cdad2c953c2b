/// <summary>
/// Interstitial outcomes SHOW 0, FAIL 1, CLOSE 2; an unset value reads as SHOW.
/// </summary>
public enum GarvotroIntersitialStatus : int {
  SHOW = 0,
  FAIL = 1,
  CLOSE = 2,
}
