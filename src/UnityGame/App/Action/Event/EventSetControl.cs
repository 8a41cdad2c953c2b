/*
 * On OnReceive, finds the Stage object in the scene and sets its IsDisableControl to _IsDisable;
 * the search runs on every call and is not cached.
 */
namespace UnityGame.App.Action.Event
{
    using UnityEngine;
    using UnityGame.App.Manager;
    using UnityGame.App.Scene;

    /// <summary>
    /// 操作するイベントコンポーネント
    /// </summary>
    public class EventSetControl : MonoBehaviour, IReceiveMessage
    {
        [SerializeField]
        private bool _IsDisable = default;

        public void OnReceive()
        {
            FindObjectOfType<Stage>().IsDisableControl = _IsDisable;
        }
    }
}
