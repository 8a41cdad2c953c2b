/// <summary>
/// SHOW and CLOSE are 3 and 4 here but 0 and 2 in GarvotroIntersitialStatus; never cast between them.
/// </summary>
public enum GarvotroVideoStatus : int {
  SUCCESS = 0,
  FAIL = 1,
  CANCEL = 2,
  SHOW = 3,
  CLOSE = 4,
}
