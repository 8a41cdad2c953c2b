/*
 * A stage component that stores one inspector-set GameObject reference.
 */
using UnityEngine;

namespace UnityGame.App.Action.Gimmick
{
    public class Stage4 : MonoBehaviour
    {
		[SerializeField]
		private GameObject _ColliderRoot;
    }
}
