using UnityEngine;
using UnityGame.App.Manager;

namespace UnityGame.App.Gacha
{
	/// <summary>各マネージャーをセットする.</summary>
	public class ManagerSetter : MonoBehaviour
	{
		/// <summary>
		/// Prefabs used to create the API, connection and time managers for this scene.
		/// </summary>
		[SerializeField]
		private GameObject _PrefabApiManager;
		[SerializeField]
		private GameObject _PrefabConnectionManager;
		[SerializeField]
		private GameObject _PrefabTimeManager;
	}
}
