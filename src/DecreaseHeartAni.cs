/// <summary>
/// Component holding one private static RectTransform shared by all instances.
/// </summary>
public class DecreaseHeartAni : UnityEngine.MonoBehaviour {
  private static UnityEngine.RectTransform s_decreaseHeartAni;
}
