/*
 * Holds serialized settings: object lists for the on and off actions, a sprite, a tag, and a Type
 * of Once or Switch.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

namespace UnityGame.App.Action.Gimmick
{
    public class GimmickHatenaSwitch : MonoBehaviour
    {
        private enum Type
        {
            Once,
            Switch
        }

        [SerializeField] List<GameObject> _ActionsOn;
        [SerializeField] List<GameObject> _ActionsOff;
        [SerializeField] Sprite _Sprite;
        [SerializeField] Type _Type;
        [SerializeField] string _Tag;
    }
}
