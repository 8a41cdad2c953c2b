/*
 * Static screen helpers: two public float safe-area margins for the top and bottom, both starting
 * at zero, and two private nullable floats that start as null.
 */
using UnityEngine;
using UnityEngine.UI;

namespace UnityGame.Utility
{
	/// <summary>スクリーンユーティリティ.</summary>
	public static class ScreenUtility
	{
		//-------------------------------------------------------------
		// 公開フィールド
		//-------------------------------------------------------------
		/// <summary>セーフ上余白.</summary>
		public static float SafeAreaMarginHeader = 0;

		/// <summary>セーフ下余白.</summary>
		public static float SafeAreaMarginFooter = 0;

		//-------------------------------------------------------------
		// 非公開フィールド
		//-------------------------------------------------------------
		private static float? _Density = null;
		/// <summary>
		/// Nullable, so null stays distinct from a stored zero.
		/// </summary>
		private static float? _ScreenScale = null;
	}
}
