/*
 * Turns raw pointer events into a click that fires only when a press that began on this object is
 * released while the pointer is still over it. The four handlers share the _IsOn flag: a press or
 * a re-entry sets it, and leaving or releasing clears it.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityGame.App.Action
{
    /// <summary>
    /// ボタン（拡張）
    /// </summary>
    public partial class ButtonEx : MonoBehaviour, IPointerDownHandler,IPointerUpHandler, IPointerEnterHandler, IPointerExitHandler
    {
        public UnityEvent onClick;//クリック時
        
        bool _IsOn;//オン/オフ

        public void OnPointerDown(PointerEventData eventData)
        {
            _IsOn = true;
        }

        /// <summary>
        /// ボタン上で離したらクリック
        /// </summary>
        public void OnPointerUp(PointerEventData eventData)
        {
            if (_IsOn) onClick.Invoke();
            _IsOn = false;
        }

        /// <summary>
        /// 押したまま戻ってきたらオン
        /// </summary>
        public void OnPointerEnter(PointerEventData eventData)
        {
            // Turns back on only if the current press began on this object, so entering while
            // holding a press from elsewhere leaves it off.
            _IsOn = eventData.pointerPress == gameObject;
        }

        public void OnPointerExit(PointerEventData eventData)
        {
            _IsOn = false;
        }
    }
}
