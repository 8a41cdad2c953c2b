/*
 * On receiving a message, waits _Delay seconds and then tweens the scale of every configured
 * object over _Sec seconds. At the same time it moves each object so that the sprite edge chosen
 * by its pivots keeps its place. _StartAct is sent just before the tweens begin, and _CompleteAct
 * is sent _Sec seconds later by a separate delayed call, not by the tweens. Each Target entry
 * applies one ease, scale and pivot pair to its single object and to every object in its list.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;

namespace UnityGame.App.Action.Event
{
    public class EventTweenScaleSize : MonoBehaviour, IReceiveMessage
    {
        [Serializable]
        public class Target
        {
            public GameObject _GameObject;
            public List<GameObject> _GameObjects;
            public Ease _Ease = Ease.Linear;
            public Vector2 _Scale;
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
        
        [SerializeField] private List<Target> _Target;
        [SerializeField] private float _Sec;
        [SerializeField] private float _Delay;
        [SerializeField] private List<GameObject> _StartAct;
        [SerializeField] private List<GameObject> _CompleteAct;
        private bool _IsComplete;

        public void OnReceive()
        {
            // Each message schedules its own delayed Play, and nothing cancels an earlier one, so
            // two messages within _Delay play the whole sequence twice.
            DOVirtual.DelayedCall(_Delay, Play);
        }

        private void Play()
        {
            IReceiveMessage.Send(_StartAct);
            foreach (var target in _Target)
            {
                // _GameObject may be left empty, because Scale returns on null; a target can then
                // rely on its list alone.
                Scale(target._GameObject, target);
                target._GameObjects.ForEach(go => Scale(go, target));
            }
            DOVirtual.DelayedCall(_Sec, () => IReceiveMessage.Send(_CompleteAct));
        }

        /// <summary>
        /// Scales to _Scale and moves the object so that the edge its pivots name stays put.
        /// </summary>
        private void Scale(GameObject go, Target target)
        {
            if (go == null) return;
            var trans = go.transform;
            // Only x and y come from the target, and z keeps its current value. The shift is
            // worked out from the change against the scale at the moment Play runs.
            var scale = new Vector3(target._Scale.x, target._Scale.y, trans.localScale.z);
            // Example with a Left pivot, a sprite width of 2 and scale x going from 1 to 3: delta
            // is 2 and half width is 1, so the object moves 2 to the right. The left edge stays at
            // position minus 1 both before and after.
            trans.DOMove(trans.position + Shift(go, target, scale - trans.localScale), _Sec).SetEase(target._Ease);
            trans.DOScale(scale, _Sec).SetEase(target._Ease);
        }

        /// <summary>
        /// How far the centre moves when the scale grows by delta: half the sprite's size per unit of scale, away from the fixed edge.
        /// </summary>
        private static Vector3 Shift(GameObject go, Target target, Vector3 delta)
        {
            // The default pivots need no shift and no SpriteRenderer; any other pivot requires the
            // object to have a SpriteRenderer.
            if (target._PivotX == PivotX.Center && target._PivotY == PivotY.Middle) return Vector3.zero;
            var half = go.GetComponent<SpriteRenderer>().size / 2;
            // Left gives +1 and Right gives -1, so the centre moves away from the fixed edge;
            // Center gives 0. On y, Bottom gives +1 and Top gives -1 in the same way.
            var x = target._PivotX == PivotX.Left ? 1 : target._PivotX == PivotX.Right ? -1 : 0;
            var y = target._PivotY == PivotY.Bottom ? 1 : target._PivotY == PivotY.Top ? -1 : 0;
            return new Vector3(x * half.x * delta.x, y * half.y * delta.y, 0);
        }
    }
}
