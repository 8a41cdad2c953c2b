/*
 * Defines the concrete JSON value nodes: an object keyed by string, plus string, number, boolean
 * and null leaves. The object node also answers integer indexes by walking its dictionary with
 * ElementAt. Number and boolean nodes keep typed data and convert it to and from text through
 * Value, and a failed parse keeps the old data. A missing key or out-of-range index gives a
 * JSONLazyCreator rather than null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace Umeng
{
    public class JSONObject : JSONNode, IEnumerable
    {
        /// <summary>
        /// Keys are unique. Integer indexing depends on this dictionary's enumeration order.
        /// </summary>
        private Dictionary<string, JSONNode> m_Dict = new Dictionary<string, JSONNode>();

        public override JSONNode this[string aKey]
        {
            get
            {
                // A missing key gives a new JSONLazyCreator bound to this object and key. The
                // getter itself never adds the key to m_Dict.
                if (m_Dict.ContainsKey(aKey))
                    return m_Dict[aKey];
                else
                    return new JSONLazyCreator(this, aKey);
            }
            set
            {
                // Adds the key or replaces its value. A null value is stored as given.
                if (m_Dict.ContainsKey(aKey))
                    m_Dict[aKey] = value;
                else
                    m_Dict.Add(aKey, value);
            }
        }

        public override JSONNode this[int aIndex]
        {
            get
            {
                // An out-of-range index gives a JSONLazyCreator with no key. For example, index 3
                // on a two-entry object gives one.
                if (aIndex < 0 || aIndex >= m_Dict.Count)
                    return new JSONLazyCreator(this);
                // ElementAt walks the dictionary from the start, so the cost grows with the index.
                return m_Dict.ElementAt(aIndex).Value;
            }
            set
            {
                // An out-of-range set is ignored. Integer indexing can only replace entries and
                // never adds one.
                if (aIndex < 0 || aIndex >= m_Dict.Count)
                    return;
                // Only the value at that position changes. The key found by ElementAt stays the
                // same.
                string key = m_Dict.ElementAt(aIndex).Key;
                m_Dict[key] = value;
            }
        }

        public override int Count
        {
            get { return m_Dict.Count; }
        }

        public override IEnumerable<JSONNode> Children
        {
            get
            {
                // Yields values lazily. Changing m_Dict while the loop runs makes the dictionary
                // enumerator throw InvalidOperationException.
                foreach (KeyValuePair<string, JSONNode> N in m_Dict)
                    yield return N.Value;
            }
        }

        public override JSONNodeType Tag { get { return JSONNodeType.Object; } }
        public override bool IsObject { get { return true; } }

        /// <summary>
        /// Enumerates the KeyValuePair&lt;string, JSONNode&gt; entries in the dictionary's order.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return m_Dict.GetEnumerator();
        }
    } // End of JSONObject

    public class JSONString : JSONNode
    {
        private string m_Data;


        public override JSONNodeType Tag { get { return JSONNodeType.String; } }
        public override bool IsString { get { return true; } }

        public override string Value
        {
            get { return m_Data; }
            set { m_Data = value; }
        }
    } // End of JSONString

    public class JSONNumber : JSONNode
    {
        private double m_Data;

        public override JSONNodeType Tag { get { return JSONNodeType.Number; } }
        public override bool IsNumber { get { return true; } }

        public override string Value
        {
            // Formats with the culture named en-Us, so 1.5 becomes "1.5" whatever the device
            // culture is.
            get { return m_Data.ToString(CultureInfo.GetCultureInfo("en-Us")); }
            set
            {
                double v;
                // NumberStyles.Float accepts exponents, so "1e3" sets 1000. Text such as "abc"
                // fails to parse and leaves m_Data unchanged.
                if (double.TryParse(value, NumberStyles.Float, CultureInfo.GetCultureInfo("en-Us"), out v))
                    m_Data = v;
            }
        }

        public override double AsDouble
        {
            get { return m_Data; }
            set { m_Data = value; }
        }
    } // End of JSONNumber

    public class JSONBool : JSONNode
    {
        private bool m_Data;


        public override JSONNodeType Tag { get { return JSONNodeType.Boolean; } }
        public override bool IsBoolean { get { return true; } }

        public override string Value
        {
            // bool.ToString gives "True" or "False" with a capital letter.
            get { return m_Data.ToString(); }
            set
            {
                bool v;
                // TryParse accepts "true" or "false" in any letter case. Any other text is ignored
                // and the old value is kept.
                if (bool.TryParse(value, out v))
                    m_Data = v;
            }
        }

        public override bool AsBool
        {
            get { return m_Data; }
            set { m_Data = value; }
        }
    } // End of JSONBool

    public class JSONNull : JSONNode
    {
        public override JSONNodeType Tag { get { return JSONNodeType.NullValue; } }
        public override bool IsNull { get { return true; } }
        /// <summary>
        /// Value always reads "null", and AsBool always reads false. Both setters discard what they
        /// are given.
        /// </summary>
        public override string Value { get { return "null"; } set { } }
        public override bool AsBool { get { return false; } set { } }
    } // End of JSONNull
}
