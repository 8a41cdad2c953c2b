/*
 * Abstract MonoBehaviour base whose static Instance forwards to Manager<T1>.Instance and keeps no
 * instance field of its own.
 */
using UnityEngine;

namespace Garvotro.GameLogic
{ 
        /// <summary>
        /// シングルトンパターン
        /// </summary>
        public abstract class JPSingletonMonoBehaviour<T1> : MonoBehaviour
        {
            public static T1 Instance
            {
                get { return Manager<T1>.Instance; }
            }
    }
}
