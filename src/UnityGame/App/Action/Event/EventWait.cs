/*
 * On receiving a message, waits _Sec seconds in a coroutine and then sends a message to every
 * object in _Gameobjects. Each message starts its own wait.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

namespace UnityGame.App.Action.Event
{
    public class EventWait : MonoBehaviour, IReceiveMessage
    {
        [SerializeField] private List<GameObject> _Gameobjects;
        [SerializeField] private float _Sec;

        public void OnReceive()
        {
            StartCoroutine(Wait());
        }

        private IEnumerator Wait()
        {
            yield return new WaitForSeconds(_Sec);
            IReceiveMessage.Send(_Gameobjects);
        }
    }
}
