/*
 * Sets one sorting layer and one order on renderers when a message arrives. The renderers come
 * either from the Renderer component of each listed object or from directly listed
 * SpriteRenderers.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace UnityGame.App.Action.Event
{
    /// <summary>
    /// ソート順変更
    /// </summary>
    public partial class EventChangeSorting : MonoBehaviour, IReceiveMessage
    {
        [SerializeField]
        List<GameObject> _GameObjects = new List<GameObject>();

        [SerializeField]
        List<SpriteRenderer>	_SpriteRenderers = new List<SpriteRenderer>();

        [SerializeField]
        /// <summary>
        /// ソートレイヤー名
        /// </summary>
        private string _LayerNamer = Sorting.Default;

        [SerializeField]
        /// <summary>
        /// ソート順
        /// </summary>
        private int _Order = 0;

        /// <summary>
        /// 受け取り：ソートレイヤーとソート順を変更
        /// </summary>
        public void OnReceive()
        {
            foreach (var obj in _GameObjects)
            {
                // Each object needs a Renderer; a SpriteRenderer counts, because SetSorting takes
                // any Renderer.
                SetSorting(obj.GetComponent<Renderer>());
            }
            foreach (var sprite in _SpriteRenderers)
            {
                SetSorting(sprite);
            }
        }

        /// <summary>
        /// Both lists use this method, and _LayerNamer must name a sorting layer defined in the
        /// project.
        /// </summary>
        void SetSorting(Renderer renderer)
        {
            renderer.sortingLayerName = _LayerNamer;
            renderer.sortingOrder = _Order;
        }
    }
}
