/*
 * Three result types in com.adjust.sdk cover event success, session failure and session success.
 * Each exposes auto-implemented string properties such as Adid, Message and Timestamp, plus a
 * JsonResponse dictionary mapping string keys to object values. Only AdjustSessionFailure adds the
 * WillRetry flag, and only AdjustEventSuccess adds EventToken and CallbackId. Every setter is
 * public, so any caller can fill or overwrite these values.
 */
namespace com.adjust.sdk {
  /// <summary>
  /// None of the six properties has an initializer, so each reads null until its setter runs.
  /// </summary>
  public class AdjustEventSuccess {
    public string Adid {
      [Il2CppDummyDll.AddressAttribute(RVA = "0x11FE16C", Offset = "0x11FE16C")]
      get;
      [Il2CppDummyDll.AddressAttribute(RVA = "0x11FB29C", Offset = "0x11FB29C")]
      set;
    }
    public string Message {
      [Il2CppDummyDll.AddressAttribute(RVA = "0x11FE174", Offset = "0x11FE174")]
      get;
      [Il2CppDummyDll.AddressAttribute(RVA = "0x11FB2A4", Offset = "0x11FB2A4")]
      set;
    }
    /// <summary>
    /// Timestamp is kept as a plain string; the accessors neither parse it nor check its format.
    /// </summary>
    public string Timestamp {
      [Il2CppDummyDll.AddressAttribute(RVA = "0x11FE17C", Offset = "0x11FE17C")]
      get;
      [Il2CppDummyDll.AddressAttribute(RVA = "0x11FB2AC", Offset = "0x11FB2AC")]
      set;
    }
    public string EventToken {
      [Il2CppDummyDll.AddressAttribute(RVA = "0x11FE184", Offset = "0x11FE184")]
      get;
      [Il2CppDummyDll.AddressAttribute(RVA = "0x11FB2B4", Offset = "0x11FB2B4")]
      set;
    }
    public string CallbackId {
      [Il2CppDummyDll.AddressAttribute(RVA = "0x11FE18C", Offset = "0x11FE18C")]
      get;
      [Il2CppDummyDll.AddressAttribute(RVA = "0x11FB2BC", Offset = "0x11FB2BC")]
      set;
    }
    /// <summary>
    /// Values are typed as object, so a reader must cast each entry to its real type.
    /// </summary>
    public System.Collections.Generic.Dictionary<string, object> JsonResponse {
      [Il2CppDummyDll.AddressAttribute(RVA = "0x11FE194", Offset = "0x11FE194")]
      get;
      [Il2CppDummyDll.AddressAttribute(RVA = "0x11FE19C", Offset = "0x11FE19C")]
      set;
    }
  }
  /// <summary>
  /// Session failure result, shaped like AdjustSessionSuccess plus one bool.
  /// </summary>
  public class AdjustSessionFailure {
    public string Adid {
      [Il2CppDummyDll.AddressAttribute(RVA = "0x11FE6EC", Offset = "0x11FE6EC")]
      get;
      [Il2CppDummyDll.AddressAttribute(RVA = "0x11FB8CC", Offset = "0x11FB8CC")]
      set;
    }
    public string Message {
      [Il2CppDummyDll.AddressAttribute(RVA = "0x11FE6F4", Offset = "0x11FE6F4")]
      get;
      [Il2CppDummyDll.AddressAttribute(RVA = "0x11FB8D4", Offset = "0x11FB8D4")]
      set;
    }
    public string Timestamp {
      [Il2CppDummyDll.AddressAttribute(RVA = "0x11FE6FC", Offset = "0x11FE6FC")]
      get;
      [Il2CppDummyDll.AddressAttribute(RVA = "0x11FB8E4", Offset = "0x11FB8E4")]
      set;
    }
    /// <summary>
    /// A bool, so it reads false when never set rather than null.
    /// </summary>
    public bool WillRetry {
      [Il2CppDummyDll.AddressAttribute(RVA = "0x11FE704", Offset = "0x11FE704")]
      get;
      [Il2CppDummyDll.AddressAttribute(RVA = "0x11FB8DC", Offset = "0x11FB8DC")]
      set;
    }
    /// <summary>
    /// Null until assigned; check it before enumerating or indexing.
    /// </summary>
    public System.Collections.Generic.Dictionary<string, object> JsonResponse {
      [Il2CppDummyDll.AddressAttribute(RVA = "0x11FE70C", Offset = "0x11FE70C")]
      get;
      [Il2CppDummyDll.AddressAttribute(RVA = "0x11FE714", Offset = "0x11FE714")]
      set;
    }
  }
  /// <summary>
  /// Smallest of the three types: four properties, with no event token, callback id or retry flag.
  /// </summary>
  public class AdjustSessionSuccess {
    public string Adid {
      [Il2CppDummyDll.AddressAttribute(RVA = "0x11FEC8C", Offset = "0x11FEC8C")]
      get;
      [Il2CppDummyDll.AddressAttribute(RVA = "0x11FBEC0", Offset = "0x11FBEC0")]
      set;
    }
    public string Message {
      [Il2CppDummyDll.AddressAttribute(RVA = "0x11FEC94", Offset = "0x11FEC94")]
      get;
      [Il2CppDummyDll.AddressAttribute(RVA = "0x11FBEC8", Offset = "0x11FBEC8")]
      set;
    }
    public string Timestamp {
      [Il2CppDummyDll.AddressAttribute(RVA = "0x11FEC9C", Offset = "0x11FEC9C")]
      get;
      [Il2CppDummyDll.AddressAttribute(RVA = "0x11FBED0", Offset = "0x11FBED0")]
      set;
    }
    /// <summary>
    /// Same shape as the other JsonResponse properties: string keys mapped to untyped object
    /// values.
    /// </summary>
    public System.Collections.Generic.Dictionary<string, object> JsonResponse {
      [Il2CppDummyDll.AddressAttribute(RVA = "0x11FECA4", Offset = "0x11FECA4")]
      get;
      [Il2CppDummyDll.AddressAttribute(RVA = "0x11FECAC", Offset = "0x11FECAC")]
      set;
    }
  }
}
