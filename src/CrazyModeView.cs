/// <summary>
/// Popup view component whose popup transform and callback are static, so they are shared across
/// all instances. Serialized references to its close, yes and cancel buttons and its description
/// and button labels are held per instance.
/// </summary>
public class CrazyModeView : UnityEngine.MonoBehaviour {
  public static CrazyModeView instance;
  /// <summary>
  /// Static, so every CrazyModeView reads and writes one popup transform instead of keeping its
  /// own.
  /// </summary>
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x4")]
  private static UnityEngine.RectTransform s_popup;
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x8")]
  private static System.Action s_callback;
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0xC")]
  public UnityEngine.GameObject closeButton;
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x10")]
  public UnityEngine.GameObject yesBtn01;
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x14")]
  public UnityEngine.GameObject yesBtn02;
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x18")]
  public UnityEngine.GameObject cancelBtn02;
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x1C")]
  public UnityEngine.UI.Text descriptionText;
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x20")]
  public UnityEngine.UI.Text yes02Text;
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x24")]
  public UnityEngine.UI.Text cancel02Text;
}
