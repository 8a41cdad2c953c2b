/*
 * Holds serialized settings: a target Transform, a velocity, a delay in seconds, an infinite flag,
 * and object lists for start and completion.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityGame.App.Action.Player;

namespace UnityGame.App.Action.Gimmick
{
    public class GimmickMoveVehicle : MonoBehaviour
    {
        [SerializeField] private Transform _Target;
        [SerializeField] private float _Velocity;
        [SerializeField] private float _DelaySec;
        [SerializeField] private bool _IsInfinite;
        [SerializeField] private List<GameObject> _Starts;
        [SerializeField] private List<GameObject> _Completes; 
    }
}
