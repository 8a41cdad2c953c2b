/// <summary>
/// Popup component with buttons for an ad reward, a purchase and closing, plus slots for tips,
/// price, title text and an offline icon. Its static view type and isOpening flag are shared across
/// all instances, while each instance keeps its own counts for the strength granted by the ad and
/// purchase paths.
/// </summary>
public class NoEnoughStrengthView : UnityEngine.MonoBehaviour {
  /// <summary>
  /// These five private constants are string keys whose values equal their own names.
  /// </summary>
  private const string buyStrengthSuccTips = "buyStrengthSuccTips";
  private const string buyStrengthFailedTips = "buyStrengthFailedTips";
  private const string AutoRestoreTime = "AutoRestoreTime";
  private const string NoStrengthTitle = "NoStrengthTitle";
  private const string MoreStrength = "MoreStrength";
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x14")]
  public UnityEngine.UI.Button rewardBtn;
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x18")]
  public UnityEngine.UI.Button ipaBtn;
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x1C")]
  public UnityEngine.UI.Button closeBtn;
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x20")]
  public UnityEngine.UI.Text tips;
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x24")]
  public UnityEngine.UI.Text priceText;
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x28")]
  public UnityEngine.UI.Image offlineIcon;
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x2C")]
  public UnityEngine.UI.Text viewTitle;
  private static UnityEngine.RectTransform s_enoughStrength;
  /// <summary>
  /// Static and shared; its default is 0, which matches neither StrengthViewType value (1 or 2)
  /// until assigned.
  /// </summary>
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x4")]
  private static NoEnoughStrengthView.StrengthViewType s_viewType;
  /// <summary>
  /// Static flag shared by every instance, false until set.
  /// </summary>
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x8")]
  private static bool isOpening;
  /// <summary>
  /// Per-instance counts for the ad and purchase rewards; both start at zero.
  /// </summary>
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0xC")]
  private int AdRewardStrengthNum;
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x10")]
  private int IapRewardStrengthNum;
  /// <summary>
  /// Numbering starts at 1, so 0 is not a named view type.
  /// </summary>
  public enum StrengthViewType : int {
    NormalView = 1,
    NoEnoughStrengthView = 2,
  }
}
