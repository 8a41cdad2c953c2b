public partial class GarvotroPurchase : Garvotro.GameLogic.JPSingletonMonoBehaviour<GarvotroPurchase>, UnityEngine.Purchasing.IStoreListener {
  /// <summary>
  /// Static, so the store controller and extension provider outlive any one instance.
  /// </summary>
  private static UnityEngine.Purchasing.IStoreController m_StoreController;
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x4")]
  private static UnityEngine.Purchasing.IExtensionProvider m_StoreExtensionProvider;
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0xC")]
  private bool blnRestore;
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0xD")]
  private bool blnPressRestore;
  /// <summary>
  /// Static single slots: only one success and one failure callback are held at a time.
  /// </summary>
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x8")]
  private static System.Action purchase_succ_callback;
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0xC")]
  private static System.Action purchase_fail_callback;
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x10")]
  private static System.Action restore_succ_callback;
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x14")]
  private static System.Action restore_fail_callbakc;
  /// <summary>
  /// Prices are kept as display text and are null until assigned.
  /// </summary>
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x18")]
  public static string removeAdsPrice;
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x1C")]
  public static string buyStrengthPrice;
}
