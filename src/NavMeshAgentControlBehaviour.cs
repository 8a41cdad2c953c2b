/// <summary>
/// Serializable PlayableBehaviour holding a destination Transform and a destinationSet flag, false
/// by default.
/// </summary>
[System.Serializable]
public class NavMeshAgentControlBehaviour : UnityEngine.Playables.PlayableBehaviour {
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x8")]
  public UnityEngine.Transform destination;
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0xC")]
  public bool destinationSet;
}
