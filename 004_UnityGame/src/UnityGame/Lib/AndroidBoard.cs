using UnityEngine;

namespace UnityGame.Lib
{
	/// <summary>
	/// クリップボード.
	/// </summary>
	class AndroidBoard : IBoard
	{
		//-------------------------------------------------------------
		// 非公開フィールド
		//-------------------------------------------------------------
		private AndroidJavaClass cb;
	}
}
