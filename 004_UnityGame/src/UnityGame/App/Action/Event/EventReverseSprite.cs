namespace UnityGame.App.Action.Event {

    using UnityEngine;

    /// <summary>
    /// Holds a front and a back SpriteRenderer, with saved sorting data for each.
    /// </summary>
    public class EventReverseSprite : MonoBehaviour, IReceiveMessage
    {
        [SerializeField]
        private bool IsHide;
        [SerializeField]
        private SpriteRenderer _Front;
        [SerializeField]
        private SpriteRenderer _Back;

        /// <summary>
        /// These four fields are runtime-only; they start at 0 or null until code fills them from
        /// the renderers.
        /// </summary>
        private int FrontOrder;
        private int BackOrder;
        private string FrontLayerName;
        private string BackLayerName;
    }
}
