using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

namespace UnityGame.App.Action.Gimmick
{
    /// <summary>
    /// Moves along a list of waypoints; when looping it reverses or restarts.
    /// </summary>
    public class GimmickMoveVehicleEx : MonoBehaviour, IReceiveMessage
    {
        public enum LoopType
        {
            Reverse,
            Restart,
        }
        
        /// <summary>
        /// One waypoint with its own speed and delay.
        /// </summary>
        [System.Serializable]
        public class Target
        {
            public float _Velocity;
            public Transform _Transform;
            public float _Delay;
        }
        
        [SerializeField] private bool _AutoPlay;
        [SerializeField] private float _Delay;
        [SerializeField] private List<Target> _Target;
        /// <summary>
        /// Waypoint positions kept at runtime, not serialized.
        /// </summary>
        private List<Vector2> _TargetPos = new List<Vector2>();
        [SerializeField] bool _IsLoop;
        [SerializeField] LoopType _LoopType;
        /// <summary>
        /// Number of moves, set in the inspector.
        /// </summary>
        [SerializeField] private int _MoveCount; 
        [SerializeField] private List<GameObject> _CompleteAct;
        private Rigidbody2D _Rigid;
        /// <summary>
        /// Start, initial and end positions used for the move.
        /// </summary>
        private Vector2 _InitPos;
        private Vector2 _StartPos;
        private Vector2 _CompletePos;
        private Vector2 _Verocity;
        private bool _Stop;
        /// <summary>
        /// Default rigidbody kept apart from _Rigid.
        /// </summary>
        private Rigidbody2D _DefaultRigid;
    }
}
