using System.Collections.Generic;
using System.Linq;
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

		/// <summary>
		/// The correct order is the _ActName of every Stage235Gimmick in the scene, in scene order;
		/// the record starts empty.
		/// </summary>
		private void Start()
		{
			_Index = 0;
			_ActList = new List<string>();
			_CorrectActList.AddRange(FindObjectsOfType<Stage235Gimmick>().Select(gimmick => gimmick._ActName));
		}

		/// <summary>
		/// Records _ActName; while the record so far follows the correct order, _Index advances and
		/// _CorrectAct runs.
		/// </summary>
		public void OnReceive()
		{
			_ActList.Add(_ActName);
			if (!_ActList.SequenceEqual(_CorrectActList.Take(_ActList.Count)))
			{
				return;
			}
			_Index = _ActList.Count;
			IReceiveMessage.Send(new[] { _CorrectAct });
		}
	}
}
