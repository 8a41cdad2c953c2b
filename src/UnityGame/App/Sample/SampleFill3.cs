/*
 * A sample UIBase screen one level deeper, returning false for IsEnableBg and one second for
 * AnimSec.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityGame.App.Manager;
using UnityGame.Core.UI;

namespace UnityGame.App.Sample
{
    /// <summary>
    /// サンプルの遷移UI/フィルタ2階層下
    /// </summary>
    public class SampleFill3 : UIBase
    {
        #region property

        public override bool IsEnableBg => false;

        protected override float AnimSec => 1f;

        #endregion
	}
}
