/// <summary>
/// Powers of two, so values combine bitwise, e.g. GA | Firebase is 17.
/// </summary>
public enum GarvotroLogType : int {
  GA = 1,
  Umeng = 2,
  Adjust = 4,
  Reyun = 8,
  Firebase = 16,
  Garvotro = 32,
}
