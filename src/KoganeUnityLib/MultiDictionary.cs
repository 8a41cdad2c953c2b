/*
 * Wraps a Dictionary that maps each key to a List of values and forwards every IDictionary member
 * to it. No member here creates or appends to the inner lists. Callers build a list and store it
 * with Add or the indexer, and change items through the list they get back. Explicit interface
 * casts reach IsReadOnly and the pair-based Add, Contains, CopyTo and Remove, because Dictionary
 * only exposes these through ICollection.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace KoganeUnityLib
{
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
            // For a plain Dictionary this reports false.
            get { return ( m_dic as IDictionary<T1, List<T2>> ).IsReadOnly; }
        }

        /// <summary>
        /// 指定されたキーに関連付けられている値の取得or設定
        /// </summary>
        public List<T2> this [ T1 key ]
        {
            get
            {
                // Throws KeyNotFoundException for an absent key; TryGetValue avoids that.
                return m_dic[ key ];
            }
            set
            {
                // Replaces any existing list for the key, or adds the key if it is absent.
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

        //=========================================================================
        // 関数(公開)
        //=========================================================================
        /// <summary>
        /// 指定したキーと値を追加
        /// </summary>
        public void Add( T1 key, List<T2> value )
        {
            // Throws ArgumentException if the key is already present. To add values under an
            // existing key, fetch its list and add to that list.
            m_dic.Add( key, value );
        }

        /// <summary>
        /// 指定したキーと値のペアを追加
        /// </summary>
        public void Add( KeyValuePair<T1, List<T2>> item )
        {
            ( m_dic as IDictionary<T1, List<T2>> ).Add( item );
        }

        /// <summary>
        /// すべてのキーと値を削除
        /// </summary>
        public void Clear()
        {
            m_dic.Clear();
        }

        /// <summary>
        /// 指定したキーと値のペアが含まれているかどうか
        /// </summary>
        public bool Contains( KeyValuePair<T1, List<T2>> item )
        {
            // The key must match, and the stored list is compared with the default comparer, which
            // for List is reference equality, so a different list with the same items does not
            // match.
            return ( m_dic as IDictionary<T1, List<T2>> ).Contains( item );
        }

        /// <summary>
        /// 指定したキーが含まれているかどうか
        /// </summary>
        public bool ContainsKey( T1 key )
        {
            return m_dic.ContainsKey( key );
        }

        /// <summary>
        /// 配列にコピー
        /// </summary>
        public void CopyTo( KeyValuePair<T1, List<T2>>[] array, int arrayIndex )
        {
            ( m_dic as IDictionary<T1, List<T2>> ).CopyTo( array, arrayIndex );
        }

        /// <summary>
        /// 反復処理する列挙子を返す
        /// </summary>
        public IEnumerator<KeyValuePair<T1, List<T2>>> GetEnumerator()
        {
            // Changing the dictionary while this enumerator is in use makes the next MoveNext
            // throw.
            return m_dic.GetEnumerator();
        }

        /// <summary>
        /// 指定したキーの値を削除
        /// </summary>
        public bool Remove( T1 key )
        {
            // Returns false when the key was absent.
            return m_dic.Remove( key );
        }

        /// <summary>
        /// 指定したキーと値のペアを削除
        /// </summary>
        public bool Remove( KeyValuePair<T1, List<T2>> item )
        {
            // Removes the entry only when the stored list is the same instance as the given one,
            // as in Contains.
            return ( m_dic as IDictionary<T1, List<T2>> ).Remove( item );
        }

        /// <summary>
        /// 指定したキーの値を取得
        /// </summary>
        public bool TryGetValue( T1 key, out List<T2> value )
        {
            // On a miss, value is set to null and false is returned.
            return m_dic.TryGetValue( key, out value );
        }

        /// <summary>
        /// 反復処理する列挙子を返す
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_dic.GetEnumerator();
        }
    }
}
