using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityGame.App.Manager;
using Object = System.Object;

namespace UnityGame.App.Action.Gimmick
{
    /// <summary>
    /// Coin pickup triggered by a message.
    /// </summary>
    public class GimmickGetCoin : MonoBehaviour, IReceiveMessage
    {
        [SerializeField] private GameObject _Sprite;
        [SerializeField] private TextMesh _TextMesh;
        [SerializeField] private ParticleSystem _Effect;
        /// <summary>
        /// Static field, so one SaveManager is shared by every coin instance.
        /// </summary>
        private static SaveManager _SaveManager;
    }
}
