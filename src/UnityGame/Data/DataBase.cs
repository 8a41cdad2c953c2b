using UnityEngine;

namespace UnityGame.Data
{
	/// <summary>
	/// バイナリデータ基盤.
	/// </summary>
	public abstract class DataBase : ScriptableObject
	{
		/// <summary>名称.</summary>
		public string Name;
	}
}
