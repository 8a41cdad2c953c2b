/*
 * Holds the Inspector settings and runtime state for a component that works with a player
 * Transform and four marker Transforms. A Mode value and a Force direction select the behaviour,
 * and optional Y tracking is bounded by _MinY, _MaxY and _DeadY. Private fields keep default, back
 * and min/max X positions along with disable and dead flags.
 */
using UnityEngine;
using UnityEngine.Events;
using UniRx;
using UnityGame.Utility;

namespace UnityGame.App.Action
{
    public class CameraFollow : MonoBehaviour
    {
        /// <summary>
        /// Unity stores serialized enums by their integer value, so renumbering these entries
        /// changes what saved scenes and prefabs select.
        /// </summary>
        private enum Force
        {
            Right = 0,
            Left = 1,
        }

        /// <summary>
        /// Stored by integer like Force, so new modes should take new numbers instead of reusing 0
        /// to 5.
        /// </summary>
        private enum Mode
        {
            Default = 0,
            Back = 1,
            Static = 2,
            Left = 3,
            BothDir = 4,
            ForcedMove = 5,
        }

        [SerializeField]
        private Force _Force; // 0xC
        [SerializeField]
        private float _ForceSpeed; // 0x10
        /// <summary>
        /// Protected so that subclasses can read the player Transform directly.
        /// </summary>
        [SerializeField]
        protected Transform _Player; // 0x14
        [SerializeField]
        private Transform _ZoneLeft; // 0x18
        [SerializeField]
        private Transform _ZoneRight; // 0x1C
        [SerializeField]
        private Transform _ZoneBack; // 0x20
        [SerializeField]
        private Transform _Dead; // 0x24
        [SerializeField]
        private Mode _Mode; // 0x28
        /// <summary>
        /// Tells whether the vertical limits below apply at all.
        /// </summary>
        [SerializeField]
        private bool _FollowingY; // 0x2C
        [SerializeField]
        private float _MaxY; // 0x30
        [SerializeField]
        private float _MinY; // 0x34
        [SerializeField]
        private float _DeadY; // 0x38
        [SerializeField]
        private bool _Back; // 0x3C
        private float _BackPosX; // 0x40
        private bool _IsDisable; // 0x44
        private bool _IsDead; // 0x45
        /// <summary>
        /// Protected, like _Player, so that derived classes can use the default X position.
        /// </summary>
        protected float _DefaultPosX; // 0x48
        private float _DefaultPosY; // 0x4C
        private float _MinX; // 0x50
        private float _MaxX; // 0x54

        /// <summary>
        /// A get-only auto-property, so it can only be assigned in a constructor or an initializer.
        /// </summary>
        public bool IsDynamic { get; }
        public bool IsDisable { get; set; }
        public bool IsDead { get; set; }
    }
}
