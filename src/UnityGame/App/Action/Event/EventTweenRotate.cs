/*
 * Rotates groups of GameObjects with DOTween after _Delay seconds; each Target entry gives one
 * object, a list, an ease, a rotation and whether it adds to the current angle. _CompleteAct is
 * sent _Sec seconds after the rotations start.
 */
namespace UnityGame.App.Action.Event {

    using System.Collections.Generic;
    using UnityEngine;
    using DG.Tweening;

    public class EventTweenRotate : MonoBehaviour, IReceiveMessage
    {
        [System.Serializable]
        public class Target
        {
            public GameObject _Target;
            public List<GameObject> _Targets = default;
            public Ease _Ease;
            public Vector3 _Rotate;
            public bool _IsRelative;
        }

        [SerializeField]
        private List<Target> _TargetList = default;

        [SerializeField]
        private float _Sec = default;

        [SerializeField]
        private float _Delay = default;

        [SerializeField]
        private List<GameObject> _CompleteAct;

        public void OnReceive()
        {
            DOVirtual.DelayedCall(_Delay, Play);
        }

        void Play()
        {
            foreach (var target in _TargetList)
            {
                Rotate(target._Target, target);
                target._Targets.ForEach(go => Rotate(go, target));
            }
            DOVirtual.DelayedCall(_Sec, () => IReceiveMessage.Send(_CompleteAct));
        }

        void Rotate(GameObject go, Target target)
        {
            // Null slots are skipped, so an entry can use just one object or just its list.
            if (go == null) return;
            // Relative rotations use FastBeyond360, so amounts over 360 degrees turn in full;
            // absolute ones use Fast, which takes the shortest path to the target angle.
            var mode = target._IsRelative ? RotateMode.FastBeyond360 : RotateMode.Fast;
            go.transform.DORotate(target._Rotate, _Sec, mode).SetRelative(target._IsRelative).SetEase(target._Ease);
        }
    }
}
