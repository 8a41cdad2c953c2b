using UnityEngine;

namespace UnityGame.Core
{
	/// <summary>
	/// SpriteRenderer拡張機能.
	/// </summary>
	public static class SpriteRendererExtension
	{
		//-------------------------------------------------------------
		// 非公開フィールド
		//-------------------------------------------------------------
		private static Color _Cache = Color.black;
	}
}
