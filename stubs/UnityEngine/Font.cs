// Stand-in for UnityEngine.Font: a font asset, known by its name.
namespace UnityEngine
{
    public class Font : Object
    {
    }
}
