/*
 * A sample UIBase popup whose only override returns true for IsBgMask.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityGame.Core.UI;

namespace UnityGame.App.Sample
{
    /// <summary>
    /// サンプルのUI＿2層目
    /// </summary>
    public class SamplePopup2 : UIBase
    {
        #region property

        public override bool IsBgMask => true;

        #endregion

    }
}
