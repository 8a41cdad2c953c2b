/// <summary>
/// Serializable PlayableBehaviour whose public fields hold light settings: color, intensity, bounce
/// intensity and range; it declares no methods.
/// </summary>
[System.Serializable]
public class LightControlBehaviour : UnityEngine.Playables.PlayableBehaviour {
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x8")]
  public UnityEngine.Color color;
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x18")]
  public float intensity;
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x1C")]
  public float bounceIntensity;
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x20")]
  public float range;
}
