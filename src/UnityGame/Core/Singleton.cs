/*
 * Generic MonoBehaviour base whose static Instance getter returns default(T2), which is null for
 * reference types.
 */
using UnityEngine;

namespace UnityGame.Core
{
    public class Singleton<T1, T2> : MonoBehaviour
    {
        private static T1 instance;
        public static T2 Instance
        {
            get
            {
                return default(T2);
            }
        }
    }
}
