/*
 * Passes the pointer, select, deselect and submit events that the EventSystem sends to this object
 * on to a chosen Button, so another graphic can act as that button's hit area. Each handler hands
 * the same event data to the Button's matching method, which then runs its own interactable and
 * state logic. The target must be set in the Inspector or through TargetButton before the first
 * event arrives, because no handler checks it.
 */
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

        public void OnPointerDown(PointerEventData eventData)
        {
            TargetButton.OnPointerDown(eventData);
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            TargetButton.OnPointerUp(eventData);
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            // The Button's own OnPointerClick raises its onClick, so this line is what makes a
            // click here press the target.
            TargetButton.OnPointerClick(eventData);
        }

        public void OnPointerEnter(PointerEventData eventData)
        {
            TargetButton.OnPointerEnter(eventData);
        }

        public void OnPointerExit(PointerEventData eventData)
        {
            TargetButton.OnPointerExit(eventData);
        }

        public void OnSelect(BaseEventData eventData)
        {
            TargetButton.OnSelect(eventData);
        }

        public void OnDeselect(BaseEventData eventData)
        {
            TargetButton.OnDeselect(eventData);
        }

        public void OnSubmit(BaseEventData eventData)
        {
            // Submit comes from keyboard or gamepad navigation rather than a pointer, and is
            // forwarded the same way.
            TargetButton.OnSubmit(eventData);
        }
    } // End of Class
}
