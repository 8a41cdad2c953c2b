using UnityEngine;
using UnityGame.Core.UI;

namespace UnityGame.Core
{
	/// <summary>
	/// Image拡張機能.
	/// </summary>
	public static class ImageExtension
	{
		//-------------------------------------------------------------
		// 非公開フィールド
		//-------------------------------------------------------------
		private static Color _Cache = Color.black;
	}
}
