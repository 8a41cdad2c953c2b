/*
 * Declares a private bool ReactiveProperty and a public read-only property typed
 * IObservable<bool>, which lets outside code subscribe to jump values but not push them.
 */
using UnityEngine;
using UniRx;

namespace UnityGame.App.Action.Player
{
    public class Provider : MonoBehaviour
    {
        private ReactiveProperty<bool> _StreamJump; // 0xC

        public System.IObservable<bool> OnStreamJump { get; }
    }
}
