/*
 * Holds a float as a reactive value behind IVariable<float>, created lazily from the inspector
 * default by the Stream getter and shared by Set, Get and OnStream.
 */
using System;
using UniRx;
using UnityEngine;

namespace UnityGame.App.Action.Gimmick
{
	/// <summary>
	/// 単精度浮動小数点数型変数のギミック
	/// </summary>
	public class GimmickVariableSingle : MonoBehaviour, IVariable<float>
	{

		#region [SerializeField_Field]

		[SerializeField]
		float _Default = 0;

		#endregion

		#region [private_field]

		ReactiveProperty<float> _Stream;

		#endregion


		#region [private_property]

		ReactiveProperty<float> Stream
		{

			get
			{
				//初回にデフォルト値で初期化
				if (_Stream == null)
				{
					_Stream = new ReactiveProperty<float>(_Default);
				}
				return _Stream;
			}
		}

		#endregion


		#region [public_method]

		/// <summary>
		/// 値を設定
		/// </summary>
		public void Set(float v)
		{
			// Change detection uses exact float equality, so 0.5 set twice emits once, while a
			// value that differs only in the last bit emits again.
			Stream.Value = v;
		}

		/// <summary>
		/// 値を取得
		/// </summary>
		public float Get()
		{
			return Stream.Value;
		}

		/// <summary>
		/// 値のストリーム（購読時に現在値、以後は変更のたびに流れる）
		/// </summary>
		public IObservable<float> OnStream()
		{
			return Stream;
		}

		#endregion

	}
}
