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
                    // Created on first access, after Unity has applied serialized values, so an
                    // Inspector-set _Default becomes the initial value.
                    _Stream = new ReactiveProperty<bool>(_Default);
                }
                return _Stream;
            }
        }

        #endregion

    }
}
