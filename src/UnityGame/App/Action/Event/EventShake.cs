/*
 * Starts a DOTween position shake on each listed GameObject for _Sec seconds, with _Range as the
 * shake strength per axis.
 */
namespace UnityGame.App.Action.Event {

    using System.Collections.Generic;
    using DG.Tweening;
    using UnityEngine;

    public class EventShake : MonoBehaviour, IReceiveMessage
    {
        [SerializeField]
        private List<GameObject> _GameObjects;
        [SerializeField]
        private Vector2 _Range;
        [SerializeField]
        private float _Sec;

        public void OnReceive()
        {
            foreach (var go in _GameObjects)
            {
                // _Range becomes a Vector3 with a z strength of 0, so z is not shaken.
                go.transform.DOShakePosition(_Sec, _Range);
            }
        }
    }
}
