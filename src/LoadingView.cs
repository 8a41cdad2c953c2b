/// <summary>
/// Loading screen component with a serialized text field and a static, shared view transform.
/// </summary>
public class LoadingView : UnityEngine.MonoBehaviour {
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0xC")]
  [UnityEngine.SerializeField]
  private UnityEngine.UI.Text _loadingText;
  private static UnityEngine.RectTransform s_loadingView;
}
