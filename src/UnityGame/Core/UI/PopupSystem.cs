using UnityEngine;

namespace UnityGame.Core.UI
{
    /// <summary>
    /// ポップアップ基盤
    /// </summary>
    public class PopupSystem : MonoBehaviour
    {
    }
}
