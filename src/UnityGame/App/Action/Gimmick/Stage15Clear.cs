/*
 * A stage component storing three GameObject references set in the inspector.
 */
using UnityEngine;

namespace UnityGame.App.Action.Gimmick
{
    public class Stage15Clear : MonoBehaviour
    {
		[SerializeField]
		private GameObject _CheckMark;

		[SerializeField]
		private GameObject _StageGimmick;

		[SerializeField]
		private GameObject _PrefabEffectClear;
    }
}
