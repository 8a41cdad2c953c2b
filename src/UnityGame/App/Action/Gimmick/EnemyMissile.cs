/*
 * Holds serialized settings: a Left or Right zone, a speed, a loop flag, a delay and a count, plus
 * a Rigidbody2D reference and two Rigidbody2D lists.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

namespace UnityGame.App.Action.Gimmick
{
    public class EnemyMissile : MonoBehaviour
    {
        public enum Zone
        {
            Left,
            Right
        }
        
        [SerializeField] private Zone _Zone;
        [SerializeField] private float _Speed;
        [SerializeField] private bool _IsLoop;
        [SerializeField] private float _Delay;
        [SerializeField] private int _Count;
        private Rigidbody2D _Rigid;
        /// <summary>
        /// Both lists are created empty with the component, so they can be added to without further
        /// setup.
        /// </summary>
        private List<Rigidbody2D> _Targets = new List<Rigidbody2D>();
        private List<Rigidbody2D> _Pools = new List<Rigidbody2D>();
    }
}
