// Stand-in for UnityEngine.UI.Text: holds the text it shows and its font.
namespace UnityEngine.UI
{
    public class Text : MaskableGraphic
    {
        public string text = "";
        public Font font;
        public int fontSize = 14;
    }
}
