// Stand-in for UnityEngine.UI.Slider: holds its bounds.
namespace UnityEngine.UI
{
    public class Slider : Selectable
    {
        public float minValue;
        public float maxValue = 1f;
    }
}
