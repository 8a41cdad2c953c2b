/*
 * Holds one serialized power value, 500 by default.
 */
using UnityEngine;

namespace UnityGame.App.Action.Gimmick
{
    public class GimmickJumpWithPlayer : MonoBehaviour 
    {
        [SerializeField] private float _Power = 500f;
    }
}
