/*
 * On receiving a message, places the object tagged as the player at _Trans's x and y, keeping the
 * player's own z.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace UnityGame.App.Action.Event
{
    public class EventWarp : MonoBehaviour, IReceiveMessage
    {
        [SerializeField] private Transform _Trans;

        public void OnReceive()
        {
            var player = GameObject.FindWithTag(Tag.Player).transform;
            player.position = new Vector3(_Trans.position.x, _Trans.position.y, player.position.z);
        }
    }
}
