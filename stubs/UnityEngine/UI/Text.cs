// Stand-in for UnityEngine.UI.Text: holds the text it shows.
namespace UnityEngine.UI
{
    public class Text : MaskableGraphic
    {
        public string text = "";
    }
}
