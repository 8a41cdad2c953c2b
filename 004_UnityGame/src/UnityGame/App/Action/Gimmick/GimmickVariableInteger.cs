using System;
using UniRx;
using UnityEngine;

namespace UnityGame.App.Action.Gimmick
{
	/// <summary>
	/// 整数型変数のギミック
	/// </summary>
	public class GimmickVariableInteger : MonoBehaviour, IVariable<int>
	{

		#region [SerializeField_Field]

		[SerializeField]
		int _Default = 0;

		#endregion

		#region [private_field]

		ReactiveProperty<int> _Stream;

		#endregion


		#region [private_property]

		ReactiveProperty<int> Stream
		{

			get
			{
				//初回にデフォルト値で初期化
				if (_Stream == null)
				{
					// _Default is read only here, so once the stream exists, later changes to
					// _Default do not affect it.
					_Stream = new ReactiveProperty<int>(_Default);
				}
				return _Stream;
			}
		}

		#endregion

	}
}
