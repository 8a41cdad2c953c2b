/*
 * Holds serialized settings: a stop threshold and a list of 2D colliders.
 */
using System.Collections.Generic;
using UnityEngine;

namespace UnityGame.App.Action.Gimmick
{
    public class GimmickGoalStop : MonoBehaviour
    {
        [SerializeField] private float _ThresholdStop;
        [SerializeField] private List<Collider2D> _Colls;
    }
}
