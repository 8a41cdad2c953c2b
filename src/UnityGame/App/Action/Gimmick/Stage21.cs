/*
 * A stage component storing two GameObject lists and a float of seconds, all set in the inspector.
 */
using System.Collections.Generic;
using UnityEngine;

namespace UnityGame.App.Action.Gimmick
{
    public class Stage21 : MonoBehaviour
    {
        [SerializeField]
        private List<GameObject> _Roots;

        [SerializeField]
        private float _GameClearWaitSec;

        [SerializeField]
        private List<GameObject> _Transitions;
    }
}
