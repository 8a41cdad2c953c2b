/*
 * Holds settings for a door of type Enter, Exit or Loop: a sprite array, the renderer to show
 * them, a target object and a linked exit door. It also keeps private state for an exit flag, a
 * move position and the player.
 */
using UnityEngine;
using UnityGame.App.Action.Player;

namespace UnityGame.App.Action.Gimmick
{
    public class GimmickDoor : MonoBehaviour
    {
        public enum Type
        {
            Enter,
            Exit,
            Loop
        }
        
        [SerializeField] private Sprite[] _Image;
        [SerializeField] private SpriteRenderer _Sprite;
        [SerializeField] private GameObject _Target;
        public Type _Type;
        [SerializeField] private GimmickDoor _ExitDoor;
        private bool _Exit;
        private Vector2 _MovePos;
        private Player.Player _Player;
    }
}
