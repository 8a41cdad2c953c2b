using System;
using UnityEngine;
using Garvotro.GameLogic;
#if UNITY_ANDROID
#endif

namespace UnityGame.Ad.IS
{
	/// <summary>
	/// インタースティシャル ストア課金
	/// </summary>
	public class AdInterstitial : UnityGame.Ad.AdInterstitial
	{
#region " === 静的フィールド === "
        /// <summary>広告が最後まで見られたかのアクション</summary>
		private static System.Action ClosedAct;
#endregion

#region " === 静的プロパティ === "
        /// <summary>
        /// インタースティシャル表示回数
        /// </summary>
        public static int _ShowCount
        {
            get;
            private set;
        }

        /// <summary>
        /// インタースティシャル事前ロード状況
        /// </summary>
        public static bool _IsLoad
        {
            get { return _ShowCount < 3 && true; }
        }
#endregion

    } // End of Class
}
