/*
 * Scene class derived from Base that references player and camera objects. Its nested Data class
 * holds a player position, a camera position and size, and an IsPrepared flag.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityGame.Core;

namespace UnityGame.App.Scene
{
    public class Ending : Base
    {
        public class Data
        {
            public Vector2 PlayerPos
            {
                get;
                set;
            }
            public Vector3 CameraPos
            {
                get;
                set;
            }
            public float CameraSize
            {
                get;
                set;
            }
            /// <summary>
            /// False by default, as for any bool property.
            /// </summary>
            public bool IsPrepared
            {
                get;
                set;
            }
        }
        [SerializeField]
        private GameObject _Player;
        [SerializeField]
        private GameObject _Camera;
    }
}
