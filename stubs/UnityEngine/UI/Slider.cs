// Stand-in for UnityEngine.UI.Slider: a control the Inspector can point at (nothing is drawn).
namespace UnityEngine.UI
{
    public class Slider : Selectable
    {
    }
}
