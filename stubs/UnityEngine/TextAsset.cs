// Stand-in for UnityEngine.TextAsset: a text file asset, known by its name.
namespace UnityEngine
{
    public class TextAsset : Object
    {
    }
}
