/*
 * Holds serialized settings: a sprite renderer, a speed that defaults to 15, and an integer y
 * size.
 */
using DG.Tweening;
using UnityEngine;

namespace UnityGame.App.Action.Gimmick
{
    public class GimmickSpinFire : MonoBehaviour 
    {
        [SerializeField] private SpriteRenderer _Spirte;
        [SerializeField] private float _Speed = 15f;
        [SerializeField] private int _SizeY;
    }
}
