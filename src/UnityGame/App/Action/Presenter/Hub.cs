/*
 * Holds the home and retry buttons as public fields, a star bar object, and a static click counter
 * shared across instances.
 */
using UnityEngine;
using UnityEngine.UI;

namespace UnityGame.App.Action.Presenter
{
    public class Hub : MonoBehaviour
    {
        /// <summary>
        /// Static: it counts across every Hub instance.
        /// </summary>
        private static int _ClickCount;
        [SerializeField]
        private GameObject _StarBar; // 0xC
        public Button _BtnHome; // 0x10
        public Button _BtnRetry; // 0x14

        private int Coin { get; set; }
    }
}
