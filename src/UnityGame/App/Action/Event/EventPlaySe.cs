/*
 * On OnReceive, plays the inspector-chosen _Se through the shared SoundManager.Instance; nothing
 * is stored or returned here.
 */
namespace UnityGame.App.Action.Event {

    using UnityEngine;
    using UnityGame.App.Manager;

    public class EventPlaySe : MonoBehaviour, IReceiveMessage
    {
        [SerializeField]
        private SoundManager.Se _Se;

        public void OnReceive()
        {
            SoundManager.Instance.PlaySe(_Se);
        }
    }
}
