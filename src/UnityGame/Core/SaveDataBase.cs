using System;

namespace UnityGame.Core
{
	/// <summary>
	/// セーブデータ基底.
	/// </summary>
	[Serializable]
	public class SaveDataBase
	{
	}
}
