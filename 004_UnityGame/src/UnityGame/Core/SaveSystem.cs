using UnityEngine;

namespace UnityGame.Core
{
	/// <summary>
	/// セーブ基盤.
	/// </summary>
	public abstract class SaveSystem : MonoBehaviour
	{
		/// <summary>暗号化キー.</summary>
		protected abstract string AesKey { get; }

		/// <summary>暗号化IV.</summary>
		protected abstract string AesIV { get; }

		/// <summary>保存するデータ.</summary>
		protected abstract SaveDataBase _AppData { get; }

		protected static T Get<T>() where T : SaveSystem
		{
			return null;
		}
	}
}
