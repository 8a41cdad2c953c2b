using System;
using System.Collections.Generic;
using UnityEngine;

namespace UnityGame.App.Action.Event
{
	/// <summary>
	/// 特殊フェードイベント
	/// </summary>
	public partial class EventFader : MonoBehaviour, IReceiveMessage
	{
		/// <summary>
		/// モード
		/// </summary>
		enum Mode
		{
			/// <summary>
			/// The order of the entries fixes their serialized integer values, so reordering them
			/// changes scenes that are already saved.
			/// </summary>
			BlackOut,
			BlackIn,
			WhiteOut,
			WhiteIn
		}

		[SerializeField]
		List<GameObject> _GameObjects = new List<GameObject>();

		[SerializeField]
		Mode			_Mode = Mode.BlackOut;

		[SerializeField]
		float			_Sec = 1f;

		

	}
}
