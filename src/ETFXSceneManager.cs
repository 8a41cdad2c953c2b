/// <summary>
/// Component with three public flags, GUIHide through GUIHide3, each false until set.
/// </summary>
public class ETFXSceneManager : UnityEngine.MonoBehaviour {
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0xC")]
  public bool GUIHide;
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0xD")]
  public bool GUIHide2;
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0xE")]
  public bool GUIHide3;
}
