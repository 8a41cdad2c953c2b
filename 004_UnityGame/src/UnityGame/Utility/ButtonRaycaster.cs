using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace UnityGame.Utility
{
    public partial class ButtonRaycaster : MonoBehaviour, IPointerDownHandler
        , IEventSystemHandler, IPointerUpHandler, IPointerClickHandler, IPointerEnterHandler, IPointerExitHandler
        , ISelectHandler, IDeselectHandler, ISubmitHandler
    {
        /// <summary>
        /// Serialized so it can be set in the Inspector. TargetButton reads and writes this same
        /// field.
        /// </summary>
        [SerializeField]
        private Button Button;
        public Button TargetButton
        {
            get { return Button; }
            set { Button = value; }
        }
    } // End of Class
}
