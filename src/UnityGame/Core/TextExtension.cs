using UnityEngine;

namespace UnityGame.Core
{
	/// <summary>
	/// テキスト拡張機能.
	/// </summary>
	public static class TextExtension
	{
		//-------------------------------------------------------------
		// 非公開フィールド
		//-------------------------------------------------------------
		private static Color _Cache = Color.black;
	}
}
