/*
 * Holds serialized settings: a destination Transform, entry and exit PipeDir values, start and
 * complete object lists, a tag string and a WarpOffset constant of 1.5.
 */
using System.Collections.Generic;
using UnityEngine;

namespace UnityGame.App.Action.Event
{
    public class EventWarpPipeEx : MonoBehaviour
    {
        [SerializeField] private Transform _Trans;
        [SerializeField] private PipeDir _PipeFrom;
        [SerializeField] private PipeDir _PipeTo;
        [SerializeField] private List<GameObject> _StartAct;
        [SerializeField] private List<GameObject> _CompleteAct;
        [SerializeField] private string _Tag;
        private const float WarpOffset = 1.5f;
    }
}
