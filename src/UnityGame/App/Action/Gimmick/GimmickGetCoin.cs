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

        /// <summary>
        /// The coin is taken: its sprite and label go, the effect plays and one coin is added to
        /// the save data.
        /// </summary>
        public void OnReceive()
        {
            if (_SaveManager == null)
            {
                _SaveManager = SaveManager.Instance;
            }
            _Sprite.SetActive(false);
            _TextMesh.text = string.Empty;
            _Effect.Play();
            _SaveManager.Game.Coin++;
        }
    }
}
