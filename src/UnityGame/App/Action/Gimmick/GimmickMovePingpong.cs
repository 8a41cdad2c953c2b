/*
 * Holds serialized settings: two float timings, a reverse flag, and start and end Transforms.
 */
using DG.Tweening;
using UnityEngine;

namespace UnityGame.App.Action.Gimmick
{
    public class GimmickMovePingpong : MonoBehaviour
    {
        [SerializeField] private float _Sec;
        [SerializeField] private float _Time;
        [SerializeField] private bool _IsReverse;
        [SerializeField] private Transform _StartPos;
        [SerializeField] private Transform _EndPos;
    }
}
