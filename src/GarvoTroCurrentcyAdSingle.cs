/// <summary>
/// Wraps one readonly AndroidJavaObject, which can be assigned only during construction.
/// </summary>
public class GarvoTroCurrentcyAdSingle {
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x8")]
  private readonly UnityEngine.AndroidJavaObject _currentcyAdSinglePlugin;
}
