using System.Collections.Generic;
using UnityEngine;

namespace KoganeUnityLib
{
    /// <summary>
    /// Maps each key to a List of values; the members shown here pass straight through to the inner
    /// Dictionary.
    /// </summary>
    public class MultiDictionary<T1, T2> : IDictionary<T1, List<T2>>
    {
        //=========================================================================
        // 変数(非公開)
        //=========================================================================
        private Dictionary<T1, List<T2>> m_dic = new Dictionary<T1, List<T2>>();

        //=========================================================================
        // プロパティ(公開)
        //=========================================================================
        /// <summary>
        /// キーと値のペアの数を取得
        /// </summary>
        public int Count
        {
            get { return m_dic.Count; }
        }

        /// <summary>
        /// IDictionaryが読み取り専用かどうかを示す値を取得
        /// </summary>
        public bool IsReadOnly
        {
            // Returns the inner Dictionary's explicit interface value, which is false.
            get { return ( m_dic as IDictionary<T1, List<T2>> ).IsReadOnly; }
        }

        /// <summary>
        /// 指定されたキーに関連付けられている値の取得or設定
        /// </summary>
        public List<T2> this [ T1 key ]
        {
            get
            {
                // A missing key throws KeyNotFoundException; no empty list is created for it.
                return m_dic[ key ];
            }
            set
            {
                // Replaces the whole list for the key, or adds the key if it is absent; null can
                // be stored.
                m_dic[ key ] = value;
            }
        }

        /// <summary>
        /// キーのコレクション
        /// </summary>
        public ICollection<T1> Keys
        {
            get { return m_dic.Keys; }
        }

        /// <summary>
        /// 値のコレクション
        /// </summary>
        public ICollection<List<T2>> Values
        {
            get { return m_dic.Values; }
        }
    }
}
