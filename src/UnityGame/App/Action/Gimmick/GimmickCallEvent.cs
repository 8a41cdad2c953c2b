/*
 * Holds one serialized list of GameObjects, _GameObjects.
 */
using System.Collections.Generic;
using UnityEngine;

namespace UnityGame.App.Action.Gimmick
{
    public class GimmickCallEvent : MonoBehaviour
    {
        [SerializeField] private List<GameObject> _GameObjects;
    }
}
