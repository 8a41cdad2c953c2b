public partial class GarvotroPurchase : Garvotro.GameLogic.JPSingletonMonoBehaviour<GarvotroPurchase>, UnityEngine.Purchasing.IStoreListener {
  /// <summary>
  /// Static, so the store controller and extension provider outlive any one instance.
  /// </summary>
  private static UnityEngine.Purchasing.IStoreController m_StoreController;
  /// <summary>
  /// Set together with m_StoreController in OnInitialized; both stay null until the store reports
  /// success.
  /// </summary>
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x4")]
  private static UnityEngine.Purchasing.IExtensionProvider m_StoreExtensionProvider;
  /// <summary>
  /// Chooses which success slot ProcessPurchase fires: true picks restore_succ_callback, false
  /// picks purchase_succ_callback.
  /// </summary>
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
  /// <summary>
  /// Filled in OnInitialized with the store's localized price text, like removeAdsPrice.
  /// </summary>
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x1C")]
  public static string buyStrengthPrice;

  /// <summary>
  /// Registers both products and starts store setup; results arrive later through the
  /// IStoreListener methods below.
  /// </summary>
  private void Start() {
    var builder = UnityEngine.Purchasing.ConfigurationBuilder.Instance(UnityEngine.Purchasing.StandardPurchasingModule.Instance());
    // Non-consumable: owned once, so it can come back through a restore.
    builder.AddProduct(StaticStringsKey.RmoveAdsId, UnityEngine.Purchasing.ProductType.NonConsumable);
    // Consumable: can be bought again and again.
    builder.AddProduct(StaticStringsKey.BuyStrengthId, UnityEngine.Purchasing.ProductType.Consumable);
    // Asynchronous; this instance is the listener, so OnInitialized or OnInitializeFailed is
    // called on it.
    UnityEngine.Purchasing.UnityPurchasing.Initialize(this, builder);
  }

  public void OnInitialized(UnityEngine.Purchasing.IStoreController controller, UnityEngine.Purchasing.IExtensionProvider extensions) {
    m_StoreController = controller;
    m_StoreExtensionProvider = extensions;
    // Store-formatted price text, ready for display without further formatting.
    removeAdsPrice = controller.products.WithID(StaticStringsKey.RmoveAdsId).metadata.localizedPriceString;
    buyStrengthPrice = controller.products.WithID(StaticStringsKey.BuyStrengthId).metadata.localizedPriceString;
  }

  /// <summary>
  /// Nothing is recorded on failure, so the controller and the price strings keep their previous
  /// values, null on a first run.
  /// </summary>
  public void OnInitializeFailed(UnityEngine.Purchasing.InitializationFailureReason error) {
  }

  public UnityEngine.Purchasing.PurchaseProcessingResult ProcessPurchase(UnityEngine.Purchasing.PurchaseEventArgs e) {
    // With blnRestore false, for example, the purchase success callback runs; an unset slot is
    // skipped by the null check.
    var callback = blnRestore ? restore_succ_callback : purchase_succ_callback;
    callback?.Invoke();
    // Complete tells Unity IAP the transaction is finished, so it is not delivered again.
    return UnityEngine.Purchasing.PurchaseProcessingResult.Complete;
  }

  public void OnPurchaseFailed(UnityEngine.Purchasing.Product i, UnityEngine.Purchasing.PurchaseFailureReason p) {
    // Fires the purchase failure slot whatever blnRestore holds.
    purchase_fail_callback?.Invoke();
  }
}
