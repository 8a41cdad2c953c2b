// Stand-in for UnityEngine.TextAsset: a text file asset.
namespace UnityEngine
{
    public class TextAsset : Object
    {
        public string text;

        public TextAsset()
        {
        }

        public TextAsset(string text)
        {
            this.text = text;
        }
    }
}
