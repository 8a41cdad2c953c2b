/*
 * Holds serialized settings: a flag for hiding the collider, a delay, and a list of GameObjects.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

namespace UnityGame.App.Action.Gimmick
{
    public class GimmickDrop : MonoBehaviour
    {
        [SerializeField] private bool _IsHideCollider;
        [SerializeField] private float _Delay;
        [SerializeField] private List<GameObject> _GameObjects;
    }
}
