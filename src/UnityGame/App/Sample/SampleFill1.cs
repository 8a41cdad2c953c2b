/*
 * A sample screen built on UIBase. It returns false for IsEnableBg and declares three buttons that
 * are assigned in the inspector.
 */
using UniRx;
using UnityEngine;
using UnityEngine.UI;
using UnityGame.Core.UI;

namespace UnityGame.App.Sample
{
    /// <summary>
    /// サンプルのUI。フィルタ1画面内
    /// </summary>
    public class SampleFill1 : UIBase
    {
        #region property

        public override bool IsEnableBg => false;

        #endregion

        #region [SerializeField_Field]

        [SerializeField]
        Button _BtnAdBanner = default;

        [SerializeField]
        Button _BtnAdRectangle = default;

        [SerializeField]
        Button _BtnAdPopup = default;

        #endregion

    }
}
