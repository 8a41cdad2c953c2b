/*
 * Persists one data object across runs: Awake registers the instance and loads, and quit or pause
 * saves. A load first asks the subclass for fresh data, then overwrites it with the JSON in the
 * file, which is AES-CBC encrypted under the subclass's key and IV.
 */
using System.IO;
using System.Security.Cryptography;
using System.Text;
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

		/// <summary>起動中のインスタンス.</summary>
		private static SaveSystem _Instance;

		/// <summary>保存先（データの型名）.</summary>
		private string FilePath
		{
			// Named after the data class alone, so two save types with the same short name share
			// one file.
			get { return Path.Combine(Application.persistentDataPath, _AppData.GetType().Name); }
		}

		protected static T Get<T>() where T : SaveSystem
		{
			return _Instance as T;
		}

		/// <summary>新しい保存データを作る（読み込みの前に呼ばれる）.</summary>
		protected abstract void CreateAppData();

		private void Awake()
		{
			// The last SaveSystem to wake is the one Get returns; Get gives null if none has woken
			// or the type differs.
			_Instance = this;
			Load();
		}

		private void OnApplicationQuit()
		{
			Save();
		}

		private void OnApplicationPause(bool pause)
		{
			if (pause)
			{
				Save();
			}
		}

		/// <summary>新しいデータを作り、ファイルがあれば復号して上書きする.</summary>
		private void Load()
		{
			// Fresh data comes first, so fields absent from the file keep their new values.
			CreateAppData();
			if (File.Exists(FilePath))
			{
				JsonUtility.FromJsonOverwrite(Decrypt(File.ReadAllBytes(FilePath)), _AppData);
			}
		}

		/// <summary>暗号化して保存する.</summary>
		private void Save()
		{
			File.WriteAllBytes(FilePath, Encrypt(JsonUtility.ToJson(_AppData)));
		}

		/// <summary>AES（CBC）.</summary>
		private Aes CreateAes()
		{
			var aes = Aes.Create();
			// The UTF-8 bytes are used as is: the key must come to 16, 24 or 32 bytes and the IV
			// to 16, or the setter throws.
			aes.Key = Encoding.UTF8.GetBytes(AesKey);
			aes.IV = Encoding.UTF8.GetBytes(AesIV);
			return aes;
		}

		private byte[] Encrypt(string json)
		{
			using (var aes = CreateAes())
			{
				return aes.EncryptCbc(Encoding.UTF8.GetBytes(json), aes.IV);
			}
		}

		private string Decrypt(byte[] data)
		{
			using (var aes = CreateAes())
			{
				return Encoding.UTF8.GetString(aes.DecryptCbc(data, aes.IV));
			}
		}
	}
}
