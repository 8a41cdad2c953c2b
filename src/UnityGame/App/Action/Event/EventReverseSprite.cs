/*
 * Swaps the draw order of two sprite renderers when a message arrives, using the layer names and
 * orders captured in Awake.
 */
namespace UnityGame.App.Action.Event {

    using UnityEngine;

    public class EventReverseSprite : MonoBehaviour, IReceiveMessage
    {
        [SerializeField]
        private bool IsHide;
        [SerializeField]
        private SpriteRenderer _Front;
        [SerializeField]
        private SpriteRenderer _Back;

        private int FrontOrder;
        private int BackOrder;
        private string FrontLayerName;
        private string BackLayerName;

        /// <summary>
        /// Captures the starting sorting values before any swap; OnReceive always assigns these
        /// saved values, so a second call sets the same result instead of swapping back.
        /// </summary>
        private void Awake()
        {
            FrontOrder = _Front.sortingOrder;
            BackOrder = _Back.sortingOrder;
            FrontLayerName = _Front.sortingLayerName;
            BackLayerName = _Back.sortingLayerName;
        }

        /// <summary>
        /// Swaps the two renderers' sorting, so the back is drawn over the front; IsHide also hides
        /// the front.
        /// </summary>
        public void OnReceive()
        {
            _Front.sortingLayerName = BackLayerName;
            _Front.sortingOrder = BackOrder;
            _Back.sortingLayerName = FrontLayerName;
            _Back.sortingOrder = FrontOrder;
            // With IsHide false this enables the front renderer, even if something else had
            // disabled it.
            _Front.enabled = !IsHide;
        }
    }
}
