/*
 * Receiver interface for a message with one bool, sent through ExecuteEvents, for example to
 * enemies.
 */
using UnityEngine.EventSystems;

namespace UnityGame.App.Action
{
    /// <summary>
    /// カスタム引数受け取りインターフェース
    /// </summary>
    public interface IRecieverCustomMessage : IEventSystemHandler
    {
        void OnReceiveCustom(bool flg);
    }
}
