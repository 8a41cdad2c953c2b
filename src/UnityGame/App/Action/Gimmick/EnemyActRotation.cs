/*
 * Holds serialized float settings for move speed, angular speed and an added radius.
 */
using UnityEngine;

namespace UnityGame.App.Action.Gimmick
{
    public class EnemyActRotation : MonoBehaviour
    {
        [SerializeField] private float _SpeedMove;
        [SerializeField] private float _SpeedAngle;
        [SerializeField] private float _AddRadius;
    }
}
