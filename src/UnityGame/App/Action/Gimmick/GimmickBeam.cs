/*
 * Holds two constants, Speed of 50 and Limit of 30.
 */
using DG.Tweening;
using UnityEngine;

namespace UnityGame.App.Action.Gimmick
{
    public class GimmickBeam : MonoBehaviour
    { 
        const float Speed = 50f;
        const float Limit = 30f;
    }
}
