namespace com.adjust.sdk {
  public class JSONNode {
  }
  public partial class JSONClass : JSONNode, System.Collections.IEnumerable {
    [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x8")]
    private System.Collections.Generic.Dictionary<string, JSONNode> m_Dict;
  }
  /// <summary>
  /// A leaf node; its value is held only as the string m_Data.
  /// </summary>
  public class JSONData : JSONNode {
    [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x8")]
    private string m_Data;
  }
}
