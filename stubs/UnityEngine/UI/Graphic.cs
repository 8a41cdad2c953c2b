// Stand-in for UnityEngine.UI.Graphic: a UI element; nothing is drawn, it holds its colour.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public abstract class Graphic : UIBehaviour
    {
        public Color color = Color.white;
    }
}
