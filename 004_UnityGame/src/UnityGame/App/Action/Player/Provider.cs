using UnityEngine;
using UniRx;
using UnityGame.App.Store;
using UnityGame.Core.Define;

namespace UnityGame.App.Action.Player
{
    public class Provider : MonoBehaviour
    {
        private ReactiveProperty<bool> _StreamJump; // 0xC

        public System.IObservable<bool> OnStreamJump { get; }
    }
}
