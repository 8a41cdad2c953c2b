/// <summary>
/// Component caching a Player, a SpriteRenderer and a CircleCollider2D; the private constant
/// TagName holds the tag string HiddenGrass.
/// </summary>
public class GimmickHiddenGrass : UnityEngine.MonoBehaviour {
  private const string TagName = "HiddenGrass";
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0xC")]
  private UnityGame.App.Action.Player.Player _Player;
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x10")]
  private UnityEngine.SpriteRenderer _SpriteRenderer;
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x14")]
  private UnityEngine.CircleCollider2D _CircleCollider2D;
}
