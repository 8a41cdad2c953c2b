/*
 * Stretches this object's sprite and box collider toward one target size when a message arrives,
 * so the collision area grows together with the drawn area. Awake caches both components.
 * OnReceive then starts two separate tweens with the same ease, duration and delay.
 */
using UnityEngine;
using DG.Tweening;

namespace UnityGame.App.Action.Event
{
    /// <summary>
    /// 制御ギミック
    /// </summary>
    public class GimmickVine : MonoBehaviour, IReceiveMessage
    {

        #region [getter_setter]

        public SpriteRenderer _Sprite { get; private set; } = default;

        public BoxCollider2D _BoxColl { get; private set; } = default;

        #endregion


        #region [SerializeField]
        public Ease _EaseType = default;

        #endregion


        #region [private filed]

        [SerializeField]
        Vector2 _Size = default;

        [SerializeField]
        float _Sec = default;

        [SerializeField]
        float _Delay = default;

        #endregion


        #region [unity method]

        /// <summary>
        /// Both components must be on this same object, and OnReceive relies on them being cached
        /// here first.
        /// </summary>
        void Awake()
        {
            _Sprite = GetComponent<SpriteRenderer>();
            _BoxColl = GetComponent<BoxCollider2D>();
        }

        #endregion


        #region [public method]

        /// <summary>
        /// Grows the sprite and its collider to _Size over _Sec, after _Delay.
        /// </summary>
        public void OnReceive()
        {
            // SpriteRenderer.size only changes what is drawn when the renderer uses sliced or
            // tiled draw mode.
            DOTween.To(() => _Sprite.size, size => _Sprite.size = size, _Size, _Sec).SetEase(_EaseType).SetDelay(_Delay);
            // A repeated message starts new tweens toward the same target, beginning from whatever
            // size is current when they start.
            DOTween.To(() => _BoxColl.size, size => _BoxColl.size = size, _Size, _Sec).SetEase(_EaseType).SetDelay(_Delay);
        }

        #endregion

    }
}
