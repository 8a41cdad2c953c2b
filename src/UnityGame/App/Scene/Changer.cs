/*
 * Component holding an inspector-set name string and _IsSingle flag, plus a UniRx
 * CompositeDisposable that any code can read but only this class can replace.
 */
using UniRx;
using UnityEngine;

namespace UnityGame.App.Scene
{
    /// <summary>
    /// シーン遷移
    /// </summary>
    public class Changer : MonoBehaviour
    {
        [SerializeField]
        private string _Name;

        [SerializeField]
        private bool _IsSingle;

        /// <summary>
        /// 解放処理
        /// </summary>
        public CompositeDisposable _Disposable
        {
            get;
            private set;
        }
    }
}
