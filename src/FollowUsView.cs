/// <summary>
/// Component holding one private static popup RectTransform shared by every instance.
/// </summary>
public class FollowUsView : UnityEngine.MonoBehaviour {
  private static UnityEngine.RectTransform s_popup;
}
