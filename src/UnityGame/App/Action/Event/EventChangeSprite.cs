/*
 * On each received message, assigns one sprite to two sets of targets: objects, whose
 * SpriteRenderer is fetched every time, and renderers given directly. Both loops write the same
 * _Sprite, so a renderer listed twice ends the same.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace UnityGame.App.Action.Event
{
    /// <summary>
    /// スプライト変更イベント
    /// </summary>
    public partial class EventChangeSprite : MonoBehaviour, IReceiveMessage
    {
        [SerializeField]
        List<GameObject> _GameObjects = new List<GameObject>();

        [SerializeField]
        List<SpriteRenderer>	_SpriteRenderers = new List<SpriteRenderer>();

        /// <summary>
        /// When this is left null, targets get no sprite.
        /// </summary>
        [SerializeField]
        Sprite _Sprite = null;

        /// <summary>
        /// 受け取り：対象のスプライトを変更
        /// </summary>
        public void OnReceive()
        {
            foreach (var obj in _GameObjects)
            {
                // Looked up at receive time, so component changes made after load are seen.
                obj.GetComponent<SpriteRenderer>().sprite = _Sprite;
            }
            foreach (var sprite in _SpriteRenderers)
            {
                sprite.sprite = _Sprite;
            }
        }
    }
}
