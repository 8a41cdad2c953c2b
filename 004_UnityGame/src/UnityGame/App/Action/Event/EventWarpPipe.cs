using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

namespace UnityGame.App.Action.Event
{
    /// <summary>
    /// Pipe warp driven by messages; _PipeFrom and _PipeTo give the exit and entry directions.
    /// </summary>
    public class EventWarpPipe : MonoBehaviour, IReceiveMessage
    {
        [SerializeField] private Transform _Trans;
        /// <summary>
        /// Sorting layer name and order used during the warp.
        /// </summary>
        [SerializeField] private string _LayerNamer;
        [SerializeField] private int _Order;
        [SerializeField] private PipeDir _PipeFrom;
        [SerializeField] private PipeDir _PipeTo;
        [SerializeField] private float _Delay;
        /// <summary>
        /// _MiddleAct and _CompleteAct are separate lists for the middle and the end.
        /// </summary>
        [SerializeField] private List<GameObject> _MiddleAct;
        [SerializeField] private List<GameObject> _CompleteAct;
    }
}
