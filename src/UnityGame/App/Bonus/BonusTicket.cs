/*
 * Ticket component with enable and show flags, and two Subject<Unit> streams for tap and appear
 * events.
 */
using UnityEngine;

namespace UnityGame.App.Bonus
{
    public class BonusTicket : MonoBehaviour
    {
        private bool _IsEnable; // 0xC
        private bool _IsShow; // 0xD
        /// <summary>
        /// Subjects do not replay, so subscribers only see taps and appearances that happen after
        /// they subscribe.
        /// </summary>
        private UniRx.Subject<UniRx.Unit> _StreamTap; // 0x10
        private UniRx.Subject<UniRx.Unit> _StreamAppear; // 0x14

        public bool IsEnable { get; set; }
        public bool IsShow { get; set; }
    }
}
