using UnityEngine;

namespace UnityGame.Core
{
	/// <summary>
	/// RectTransform拡張機能.
	/// </summary>
	public static class RectTransformExtension
	{
		//-------------------------------------------------------------
		// 非公開フィールド
		//-------------------------------------------------------------
		private static Vector2 _Cache = Vector2.zero;
	}
}
