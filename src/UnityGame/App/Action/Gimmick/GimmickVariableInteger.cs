/*
 * Holds an int as a reactive value behind IVariable<int>, created lazily from the inspector
 * default by the Stream getter, so the first Set, Get or OnStream fixes the initial value.
 */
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
					// For example, with _Default 3, a Get before any Set returns 3.
					_Stream = new ReactiveProperty<int>(_Default);
				}
				return _Stream;
			}
		}

		#endregion


		#region [public_method]

		/// <summary>
		/// 値を設定
		/// </summary>
		public void Set(int v)
		{
			// Setting the value it already holds emits nothing.
			Stream.Value = v;
		}

		/// <summary>
		/// 値を取得
		/// </summary>
		public int Get()
		{
			return Stream.Value;
		}

		/// <summary>
		/// 値のストリーム（購読時に現在値、以後は変更のたびに流れる）
		/// </summary>
		public IObservable<int> OnStream()
		{
			return Stream;
		}

		#endregion

	}
}
