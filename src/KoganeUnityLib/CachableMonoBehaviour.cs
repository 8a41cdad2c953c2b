/*
 * Lets derived behaviours read transform through a cached field: the first read looks the
 * Transform up with GetComponent, and later reads return the stored reference.
 */
using UnityEngine;

namespace KoganeUnityLib
{
    public abstract class CachableMonoBehaviour : MonoBehaviour
    {
        //=========================================================================
        // 変数(非公開)
        //=========================================================================
        private Transform m_transform;

        //=========================================================================
        // プロパティ(公開)
        //=========================================================================
        /// <summary>
        /// トランスフォーム
        /// </summary>
        public new Transform transform
        {
            get
            {
                // Unity's overloaded null check also treats a destroyed component as null, so the
                // lookup runs again in that case.
                if ( m_transform == null )
                {
                    // Every GameObject has a Transform, so this lookup finds one while the object
                    // exists.
                    m_transform = GetComponent<Transform>();
                }

                return m_transform;
            }
        }
    }
}
