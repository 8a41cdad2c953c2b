/*
 * A stage component storing a float threshold in seconds, a GameObject, a SpriteRenderer and a
 * list of UI Buttons.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace UnityGame.App.Action.Gimmick
{
	/// <summary>
	/// 【へんしん】
	/// しきい値を超えたら変な手が現れる
	/// 男の手は超えたら出ない
	/// </summary>
    public class Stage9 : MonoBehaviour
    {
		[SerializeField]
		private float _ThresholdSenconds;

		[SerializeField]
		private GameObject _DragObject;

		[SerializeField]
		private SpriteRenderer _SpriteRenderer;

		[SerializeField]
		private List<Button> _ActivateButtons;
    }
}
