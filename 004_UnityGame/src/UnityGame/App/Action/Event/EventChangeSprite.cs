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
    }
}
