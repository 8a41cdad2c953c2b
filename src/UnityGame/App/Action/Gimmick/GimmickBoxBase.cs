/*
 * Base class of GimmickHatenaBox and GimmickHiddenBox, holding a private list of Animators.
 */
using System.Collections.Generic;
using UnityEngine;

namespace UnityGame.App.Action.Gimmick
{
    public class GimmickBoxBase : MonoBehaviour
    {
        private List<Animator> _Anims;
    }
}
