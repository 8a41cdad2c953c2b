/*
 * Wraps clipboard access on Android through JNI. The constructor loads a Java clipboard class
 * once, and SetText and GetText call its static setText and getText methods through that handle.
 */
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

		//-------------------------------------------------------------
		// 公開メソッド
		//-------------------------------------------------------------
		public AndroidBoard()
		{
			cb = new AndroidJavaClass("jp.ne.donuts.uniclipboard.Clipboard");
		}

		/// <summary>
		/// テキストをクリップボードに設定.
		/// </summary>
		public void SetText(string str)
		{
			cb.CallStatic("setText", str);
		}

		/// <summary>
		/// クリップボードのテキストを取得.
		/// </summary>
		public string GetText()
		{
			// The Java method's result comes back as a C# string.
			return cb.CallStatic<string>("getText");
		}
	}
}
