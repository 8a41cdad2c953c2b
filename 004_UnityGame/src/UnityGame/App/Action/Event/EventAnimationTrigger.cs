using System;
using UnityEngine;

namespace UnityGame.App.Action.Event
{
    /// <summary>
    /// アニメイベント：コンポーネント操作
    /// </summary>
    public partial class EventAnimationTrigger : MonoBehaviour, IReceiveMessage
    {
        [SerializeField] Animator _Anim = null;       // アニメーター
        [SerializeField] GameObject _GameObject = null;     // ゲームオブジェクト
        /// <summary>
        /// Name of the trigger parameter, which must exist in the controller.
        /// </summary>
        [SerializeField] string _Name = null;       // 変数名
        

    }
}
