using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;

namespace UnityGame.App.Action.Event
{
    /// <summary>
    /// Implements IReceiveMessage, so it acts when a message reaches its GameObject; each Target
    /// entry is one scale tween.
    /// </summary>
    public class EventTweenScaleSize : MonoBehaviour, IReceiveMessage
    {
        /// <summary>
        /// Serializable so Unity can edit the entries in the inspector; one entry names a single
        /// object and a list of objects.
        /// </summary>
        [Serializable]
        public class Target
        {
            public GameObject _GameObject;
            public List<GameObject> _GameObjects;
            public Ease _Ease = Ease.Linear;
            public Vector2 _Scale;
            /// <summary>
            /// The pivot enums choose which edge stays put while the scale changes.
            /// </summary>
            public PivotX _PivotX = PivotX.Center;
            public PivotY _PivotY = PivotY.Middle;
        }
        
        public enum PivotY
        {
            Middle,
            Top,
            Bottom
        }
        
        public enum PivotX
        {
            Center,
            Left,
            Right
        }
        
        /// <summary>
        /// All entries share one duration and delay.
        /// </summary>
        [SerializeField] private List<Target> _Target;
        [SerializeField] private float _Sec;
        [SerializeField] private float _Delay;
        [SerializeField] private List<GameObject> _StartAct;
        [SerializeField] private List<GameObject> _CompleteAct;
        /// <summary>
        /// Only field not serialized, so it starts false on every load.
        /// </summary>
        private bool _IsComplete;
    }
}
