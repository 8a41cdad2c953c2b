/*
 * Starts a DOTween rotation on each listed GameObject that turns it by _Amount degrees about z
 * over _Sec seconds, relative to its current angle.
 */
namespace UnityGame.App.Action.Event {

    using System.Collections.Generic;
    using DG.Tweening;
    using UnityEngine;

    public class EventRotateAdd : MonoBehaviour, IReceiveMessage
    {
        [SerializeField]
        private List<GameObject> _GameObjects;
        [SerializeField]
        private float _Amount;
        [SerializeField]
        private float _Sec;
        [SerializeField]
        private bool _IsDirAdjust;

        public void OnReceive()
        {
            foreach (var go in _GameObjects)
            {
                // With _IsDirAdjust, an object whose right axis points left (x below zero) turns
                // the other way, so an _Amount of 90 becomes -90.
                var amount = _IsDirAdjust && go.transform.right.x < 0 ? -_Amount : _Amount;
                go.transform.DORotate(new Vector3(0, 0, amount), _Sec, RotateMode.FastBeyond360).SetRelative();
            }
        }
    }
}
