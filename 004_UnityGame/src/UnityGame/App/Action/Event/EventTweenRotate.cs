namespace UnityGame.App.Action.Event {

    using System.Collections.Generic;
    using UnityEngine;
    using DG.Tweening;

    /// <summary>
    /// Timing is shared by every Target entry, while ease, angles and the relative flag are set per
    /// entry.
    /// </summary>
    public class EventTweenRotate : MonoBehaviour, IReceiveMessage
    {
        [System.Serializable]
        public class Target
        {
            public GameObject _Target;
            public List<GameObject> _Targets = default;
            public Ease _Ease;
            /// <summary>
            /// Euler angles held as a Vector3.
            /// </summary>
            public Vector3 _Rotate;
            public bool _IsRelative;
        }

        [SerializeField]
        private List<Target> _TargetList = default;

        /// <summary>
        /// One duration and one delay apply to every entry.
        /// </summary>
        [SerializeField]
        private float _Sec = default;

        [SerializeField]
        private float _Delay = default;

        /// <summary>
        /// Unlike the other tween events, this one has no StartAct list.
        /// </summary>
        [SerializeField]
        private List<GameObject> _CompleteAct;
    }
}
