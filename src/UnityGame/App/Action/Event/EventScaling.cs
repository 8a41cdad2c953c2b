/*
 * On OnReceive, tweens the scale of each listed GameObject by _Amount over _Sec seconds, adding to
 * its current scale rather than replacing it.
 */
namespace UnityGame.App.Action.Event {

    using System.Collections.Generic;
    using DG.Tweening;
    using UnityEngine;

    public class EventScaling : MonoBehaviour, IReceiveMessage
    {
        [SerializeField]
        private List<GameObject> _GameObjects = default;
        [SerializeField]
        private Vector2 _Amount = default;
        [SerializeField]
        private float _Sec = default;

        public void OnReceive()
        {
            foreach (var go in _GameObjects)
            {
                // _Amount becomes a Vector3 with z of 0, so with SetRelative the z scale stays as
                // it was.
                go.transform.DOScale(_Amount, _Sec).SetRelative();
            }
        }
    }
}
