/*
 * A sample UIBase screen that returns false for IsEnableBg and sets AnimSec to one second.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityGame.App.Manager;
using UnityGame.Core.UI;

namespace UnityGame.App.Sample
{
    /// <summary>
    /// サンプルの遷移UI/フィルタ1画面内
    /// </summary>
    public class SampleFill2 : UIBase
    {
        #region property

        public override bool IsEnableBg => false;

        protected override float AnimSec => 1f;

        #endregion

    }
}
