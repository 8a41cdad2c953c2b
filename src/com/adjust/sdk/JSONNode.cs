namespace com.adjust.sdk {
  /// <summary>
  /// Base of the JSON nodes: JSONClass and JSONData.
  /// </summary>
  public abstract class JSONNode {
  }
  public partial class JSONClass : JSONNode, System.Collections.IEnumerable {
    [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x8")]
    private System.Collections.Generic.Dictionary<string, JSONNode> m_Dict = new System.Collections.Generic.Dictionary<string, JSONNode>();

    /// <summary>
    /// Enumerates the KeyValuePair entries of m_Dict.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator() {
      return m_Dict.GetEnumerator();
    }
  }
  /// <summary>
  /// A leaf node; its value is held only as the string m_Data.
  /// </summary>
  public class JSONData : JSONNode {
    [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x8")]
    private string m_Data;
  }
}
