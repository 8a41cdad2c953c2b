/*
 * Holds the sprites and flags for a player animation component: one idle, jump and damage sprite,
 * a run sprite sequence, and flags for jump, damage and fixed flips.
 */
using UnityEngine;
using UniRx;
using UnityGame.Utility;

namespace UnityGame.App.Action.Player
{
    public class PlayerAnimationRun : MonoBehaviour
    {
        /// <summary>
        /// Time between run frames, in seconds.
        /// </summary>
        private const float IntervalRun = 0.1f;
        [SerializeField]
        private Sprite _Idol; // 0xC
        /// <summary>
        /// Run frames in sequence order; an empty array leaves no run frames.
        /// </summary>
        [SerializeField]
        private Sprite[] _Run; // 0x10
        [SerializeField]
        private Sprite _Jump; // 0x14
        [SerializeField]
        private Sprite _Damage; // 0x18
        [SerializeField]
        private bool _IsJump; // 0x1C
        [SerializeField]
        private bool _IsDamage; // 0x1D
        [SerializeField]
        private bool _IsFixedFlips; // 0x1E

        /// <summary>
        /// Write-only, so other code can raise or clear the damage flag at runtime, replacing the
        /// Inspector value.
        /// </summary>
        public bool IsDamage { set { _IsDamage = value; } }
    }
}
