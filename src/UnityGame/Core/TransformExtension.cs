using UnityEngine;

namespace UnityGame.Core
{
	/// <summary>
	/// Transform拡張機能.
	/// </summary>
	public static class TransformExtension
	{
		//-------------------------------------------------------------
		// 非公開フィールド
		//-------------------------------------------------------------
		private static Vector3 _Cache = Vector3.zero;
	}
}
