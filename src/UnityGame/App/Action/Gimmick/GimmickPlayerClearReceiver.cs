/*
 * Holds one serialized list of GameObjects, _Gameobjests, set in the Inspector.
 */
using System.Collections.Generic;
using UnityEngine;

namespace UnityGame.App.Action.Gimmick
{
    public class GimmickPlayerClearReceiver : MonoBehaviour
    {
        [SerializeField] private List<GameObject> _Gameobjests;
    }
}
