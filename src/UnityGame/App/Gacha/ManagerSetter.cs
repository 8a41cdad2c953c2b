/*
 * Creates the API, connection and time manager objects from their prefabs and marks each to
 * survive scene loads.
 */
using UnityEngine;
using UnityGame.App.Manager;

namespace UnityGame.App.Gacha
{
	/// <summary>各マネージャーをセットする.</summary>
	public class ManagerSetter : MonoBehaviour
	{
		[SerializeField]
		private GameObject _PrefabApiManager;
		[SerializeField]
		private GameObject _PrefabConnectionManager;
		[SerializeField]
		private GameObject _PrefabTimeManager;

		/// <summary>
		/// マネージャーはシーンをまたいで残るので、最初の一度だけ作る.
		/// </summary>
		private static bool _IsSet;

		private void Awake()
		{
			if (_IsSet)
			{
				return;
			}
			// The flag is set before instantiating, so any ManagerSetter whose Awake runs during
			// these Instantiate calls returns early.
			_IsSet = true;
			foreach (var prefab in new[] { _PrefabApiManager, _PrefabConnectionManager, _PrefabTimeManager })
			{
				DontDestroyOnLoad(Instantiate(prefab));
			}
		}
	}
}
