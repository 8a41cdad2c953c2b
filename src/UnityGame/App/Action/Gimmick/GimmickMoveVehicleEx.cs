using System.Collections;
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

        /// <summary>
        /// Keeps the start and the waypoints where they are now: _TargetPos[0] is the start, _TargetPos[i + 1] the end of leg i.
        /// </summary>
        private void Awake()
        {
            _InitPos = transform.position;
            _TargetPos.Add(_InitPos);
            _Target.ForEach(target => _TargetPos.Add(target._Transform.position));
        }

        private void Start()
        {
            if (_AutoPlay) OnReceive();
        }

        public void OnReceive()
        {
            StartCoroutine(Ride());
        }

        /// <summary>
        /// Rides every leg after its delay at its velocity; looping, the next run goes back the
        /// same way (Reverse) or starts again from the start (Restart), until _MoveCount runs when
        /// it is above 0. Then _CompleteAct.
        /// </summary>
        private IEnumerator Ride()
        {
            yield return new WaitForSeconds(_Delay);
            for (int run = 1; ; run++)
            {
                bool back = _LoopType == LoopType.Reverse && run % 2 == 0;
                for (int i = 0; i < _Target.Count; i++)
                {
                    int leg = back ? _Target.Count - 1 - i : i;
                    yield return new WaitForSeconds(_Target[leg]._Delay);
                    yield return MoveTo(_TargetPos[back ? leg : leg + 1], _Target[leg]._Velocity);
                }
                if (!_IsLoop || run == _MoveCount) break;
                if (_LoopType == LoopType.Restart) transform.position = new Vector3(_InitPos.x, _InitPos.y, transform.position.z);
            }
            IReceiveMessage.Send(_CompleteAct);
        }

        private IEnumerator MoveTo(Vector2 pos, float velocity)
        {
            var end = new Vector3(pos.x, pos.y, transform.position.z);
            while (transform.position != end)
            {
                yield return null;
                transform.position = Vector3.MoveTowards(transform.position, end, velocity * Time.deltaTime);
            }
        }
    }
}
