/*
 * Holds a single constant, _Interval, with the value 0.1.
 */
using UnityEngine;

namespace UnityGame.App.Action.Gimmick
{
    public class GimmickChangeRandomColor : MonoBehaviour
    {
        const float _Interval = .1f;
    }
}
