/*
 * Fires a named Animator trigger when a message arrives, on a directly referenced Animator, on one
 * taken from a GameObject, or on both.
 */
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
        [SerializeField] string _Name = null;       // 変数名
        

        /// <summary>
        /// 受け取り：設定されたアニメーターのトリガーを発動
        /// </summary>
        public void OnReceive()
        {
            if (_Anim != null)
            {
                _Anim.SetTrigger(_Name);
            }
            // The GameObject must carry an Animator; with both fields filled, the trigger fires on
            // each Animator, and twice if they are the same one.
            if (_GameObject != null)
            {
                _GameObject.GetComponent<Animator>().SetTrigger(_Name);
            }
        }
    }
}
