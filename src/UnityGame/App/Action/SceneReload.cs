/*
 * Holds a CompositeDisposable, a UniRx container that disposes all added subscriptions together,
 * plus a public property of the same type with a private setter.
 */
using System;
using UnityEngine;
using UniRx;

namespace UnityGame.App.Action
{
    public class SceneReload : MonoBehaviour
    {
        private CompositeDisposable _CompositeDisposable; // 0xC

        public CompositeDisposable _Disposable { get; private set; }
    }
}
