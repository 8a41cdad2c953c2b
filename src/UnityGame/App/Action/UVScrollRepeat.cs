/*
 * Holds a 2D scroll speed set in the inspector.
 */
using System;
using UnityEngine;

namespace UnityGame.App.Action
{
    public class UVScrollRepeat : MonoBehaviour
    {
        [SerializeField]
        private Vector2 _Speed;//速度

    }
}
