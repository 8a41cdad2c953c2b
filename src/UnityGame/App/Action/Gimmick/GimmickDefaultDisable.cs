/*
 * Holds one serialized flag, _IsAwake, set in the Inspector.
 */
using UnityEngine;

namespace UnityGame.App.Action.Gimmick
{
    public class GimmickDefaultDisable : MonoBehaviour
    {
        [SerializeField] private bool _IsAwake;
    }
}
