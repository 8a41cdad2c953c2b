namespace UnityGame.Lib
{
	/// <summary>
	/// クリップボード.
	/// </summary>
	interface IBoard
	{
		/// <summary>
		/// Writes text to the platform clipboard.
		/// </summary>
		void SetText(string str);
		/// <summary>
		/// Reads text from the platform clipboard.
		/// </summary>
		string GetText();
	}
}
