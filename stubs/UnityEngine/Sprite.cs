// Stand-in for UnityEngine.Sprite: an image asset, known by its name.
namespace UnityEngine
{
    public class Sprite : Object
    {
    }
}
