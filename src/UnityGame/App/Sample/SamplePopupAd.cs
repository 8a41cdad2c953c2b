/*
 * A sample UIBase popup that returns true for IsBgMask and sets AnimSec to zero seconds.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityGame.Core.UI;

namespace UnityGame.App.Sample
{
    /// <summary>
    /// サンプルの報酬広告ポップアップ
    /// </summary>
    public class SamplePopupAd : UIBase
    {
        #region property
        protected override float AnimSec => 0f;

        public override bool IsBgMask => true;

        #endregion


	}
}
