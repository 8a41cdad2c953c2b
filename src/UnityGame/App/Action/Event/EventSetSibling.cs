/*
 * Moves each target within its parent's child order, to first, to last or to _index, at Start, on
 * OnReceive, or both, as _IsStart and _IsReceive allow.
 */
namespace UnityGame.App.Action.Event {

    using System.Collections.Generic;
    using UnityEngine;

    public class EventSetSibling : MonoBehaviour, IReceiveMessage
    {
        [SerializeField]
        private List<GameObject> _Target = default;
        [SerializeField]
        private bool _IsStart = default;
        [SerializeField]
        private bool _IsReceive = default;

        private enum Type
        {
            First,
            Last,
            Index
        }

        [SerializeField]
        private Type _Type = default;

        /// <summary>
        /// Read only when _Type is Index.
        /// </summary>
        [SerializeField]
        private int _index = 0;

        private void Start()
        {
            if (_IsStart) SetSibling();
        }

        public void OnReceive()
        {
            if (_IsReceive) SetSibling();
        }

        private void SetSibling()
        {
            foreach (var target in _Target)
            {
                switch (_Type)
                {
                    case Type.First: target.transform.SetAsFirstSibling(); break;
                    case Type.Last: target.transform.SetAsLastSibling(); break;
                    // Targets are moved one after another, so when several share a parent, First
                    // leaves the last-listed target first and Last leaves it last.
                    case Type.Index: target.transform.SetSiblingIndex(_index); break;
                }
            }
        }
    }
}
