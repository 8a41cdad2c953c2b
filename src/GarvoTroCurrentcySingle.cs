/// <summary>
/// Holds one readonly AndroidJavaObject handle, fixed once the constructor finishes.
/// </summary>
public class GarvoTroCurrentcySingle {
  [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x8")]
  private readonly UnityEngine.AndroidJavaObject _currentcySinglePlugin;
}
