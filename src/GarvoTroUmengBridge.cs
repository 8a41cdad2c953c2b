/// <summary>
/// Static garvoTroUmengBridge slot plus a per-instance AndroidJavaObject bridge manager.
/// </summary>
public class GarvoTroUmengBridge {
  public static GarvoTroUmengBridge garvoTroUmengBridge;
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x8")]
  private UnityEngine.AndroidJavaObject unityUmengBridgeManager;
}
