/*
 * Holds a bool as a reactive value that other code can set, read or observe through
 * IVariable<bool>. The ReactiveProperty is created lazily by the Stream getter from the inspector
 * default, so Set, Get and OnStream all work no matter which is called first.
 */
using System;
using UniRx;
using UnityEngine;

namespace UnityGame.App.Action.Gimmick
{
	/// <summary>
	/// 真偽値のギミック
	/// </summary>
	public class GimmickVariableBoolean : MonoBehaviour, IVariable<bool>
	{

        #region [SerializeField_Field]

        [SerializeField]
        bool _Default = false;

        #endregion

        #region [private_field]

        ReactiveProperty<bool> _Stream;

        #endregion


        #region [private_property]

        ReactiveProperty<bool> Stream
        {

            get
            {
                //初回にデフォルト値で初期化
                if (_Stream == null)
                {
                    // _Default is read only here, so changing it after the first access has no
                    // effect on the stream.
                    _Stream = new ReactiveProperty<bool>(_Default);
                }
                return _Stream;
            }
        }

        #endregion


        #region [public_method]

        /// <summary>
        /// 値を設定
        /// </summary>
        public void Set(bool v)
        {
            // ReactiveProperty only notifies when the value changes, so setting true twice emits
            // once.
            Stream.Value = v;
        }

        /// <summary>
        /// 値を取得
        /// </summary>
        public bool Get()
        {
            return Stream.Value;
        }

        /// <summary>
        /// 値のストリーム（購読時に現在値、以後は変更のたびに流れる）
        /// </summary>
        public IObservable<bool> OnStream()
        {
            // Each subscriber gets the current value at once, then every change.
            return Stream;
        }

        #endregion

    }
}
