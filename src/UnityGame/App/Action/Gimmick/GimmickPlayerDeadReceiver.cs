/*
 * Holds one serialized list of GameObjects, _Gameobjests.
 */
using System.Collections.Generic;
using UnityEngine;

namespace UnityGame.App.Action.Gimmick
{
    public class GimmickPlayerDeadReceiver : MonoBehaviour
    {
        [SerializeField] private List<GameObject> _Gameobjests;
    }
}
