using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

namespace UnityGame.App.Action.Gimmick
{
	/// <summary>
	/// 【FIND】
	/// wordのいづれかの文字列の全てが赤色になったら成功
	/// act を後回しにする
	/// </summary>
	public class Stage235Gimmick : MonoBehaviour, IReceiveMessage
	{
		/// <summary>
		/// Static, so the value carries across instances and scene loads.
		/// </summary>
		private static int _Index = 0;
		/// <summary>
		/// Shared by all instances.
		/// </summary>
		private static List<string> _ActList;
		/// <summary>
		/// Per-instance list, created empty.
		/// </summary>
		private readonly List<string> _CorrectActList = new List<string>();

		[SerializeField]
		private string _ActName;

		[SerializeField]
		private GameObject _CorrectAct;
	}
}
