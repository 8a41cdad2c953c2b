/*
 * Clones _Original at this object's position plus _Offset, with the original's rotation and no
 * parent, each time a message arrives.
 */
using UnityEngine;

namespace UnityGame.App.Action.Event
{
    /// <summary>
    /// オブジェクト複製
    /// </summary>
    public partial class EventCreator : MonoBehaviour, IReceiveMessage
    {
        [SerializeField]
        GameObject _Original = null;//複製するオブジェクト

        [SerializeField]
        Vector2 _Offset = new Vector2(0, 0);//位置の補正
        
        public void OnReceive()
        {
            Instantiate(_Original, transform.position + (Vector3)_Offset, _Original.transform.rotation);
        }

    }
}
