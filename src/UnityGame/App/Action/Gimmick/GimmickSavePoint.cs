/*
 * Holds serialized settings: a number, a hidden flag and a revive Transform.
 */
using UnityEngine;
using UnityGame.App.Manager;

namespace UnityGame.App.Action.Gimmick
{
    public class GimmickSavePoint : MonoBehaviour
    {
        [SerializeField] private int _No;
        [SerializeField] private bool _IsHidden;
        [SerializeField] private Transform _Revive;
    }
}
