/*
 * A MonoBehaviour with three Inspector flags, _X, _Y and _Z, all false by default; any combination
 * of them may be set.
 */
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.UI;
using UnityGame.Core;
using UnityGame.Utility;
using UniRx;
using UnityGame.App.Manager;

// ReSharper disable ArrangeObjectCreationWhenTypeEvident

namespace UnityGame.App.Timeline
{
	public class FixedPosition : MonoBehaviour
	{
		//-------------------------------------------------------------
		// シリアライズフィールド
		//-------------------------------------------------------------
		[SerializeField]
		private bool _X = false;
		[SerializeField]
		private bool _Y = false;
		[SerializeField]
		private bool _Z = false;
	}
}
