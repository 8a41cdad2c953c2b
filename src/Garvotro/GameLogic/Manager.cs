using System.Linq;
using UnityEngine;

namespace Garvotro.GameLogic
{
    /// <summary>
    /// Hands out the one instance of T that JPSingletonMonoBehaviour reads.
    /// </summary>
    public static class Manager<T>
    {
        /// <summary>
        /// The T in the scene, or a new one on its own GameObject when there is none.
        /// </summary>
        public static T Instance
        {
            get
            {
                var found = Object.FindObjectsOfType<MonoBehaviour>().OfType<T>().FirstOrDefault();
                return found != null ? found : (T)(object)new GameObject(typeof(T).Name).AddComponent(typeof(T));
            }
        }
    }
}
