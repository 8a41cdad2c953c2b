using UnityEngine.EventSystems;

namespace UnityGame.App.Action
{
    /// <summary>
    /// 受け取りインターフェース
    /// </summary>
    public interface IReceiveMessage : IEventSystemHandler
    {
        /// <summary>
        /// Called through Unity's ExecuteEvents system, which is why the interface extends
        /// IEventSystemHandler.
        /// </summary>
        void OnReceive();
    }
}
