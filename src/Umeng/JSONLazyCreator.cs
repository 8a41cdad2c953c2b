namespace Umeng
{
    /// <summary>
    /// Placeholder returned for a missing key or index of m_Node. It stands for nothing until
    /// something is assigned to it; made under a key, the assigned node is put into m_Node there.
    /// </summary>
    public class JSONLazyCreator : JSONNode
    {
        private JSONNode m_Node;
        private string m_Key;

        public JSONLazyCreator(JSONNode aNode)
        {
            m_Node = aNode;
        }

        public JSONLazyCreator(JSONNode aNode, string aKey)
        {
            m_Node = aNode;
            m_Key = aKey;
        }

        public override JSONNodeType Tag { get { return JSONNodeType.NullValue; } }
        public override bool IsNull { get { return true; } }

        /// <summary>
        /// Reads below a placeholder give placeholders too, so a chain of reads never breaks.
        /// </summary>
        public override JSONNode this[string aKey]
        {
            get { return new JSONLazyCreator(this, aKey); }
            set
            {
                JSONObject obj = new JSONObject();
                obj[aKey] = value;
                Set(obj);
            }
        }

        public override JSONNode this[int aIndex]
        {
            get { return new JSONLazyCreator(this); }
            set { }
        }

        public override string Value
        {
            get { return ""; }
            set { Set(new JSONString { Value = value }); }
        }

        public override double AsDouble
        {
            get { return 0.0; }
            set { Set(new JSONNumber { AsDouble = value }); }
        }

        public override bool AsBool
        {
            get { return false; }
            set { Set(new JSONBool { AsBool = value }); }
        }

        /// <summary>
        /// Puts aVal into the parent under m_Key; a placeholder for a bad index has no key and
        /// puts it nowhere.
        /// </summary>
        private void Set(JSONNode aVal)
        {
            if (m_Key != null)
                m_Node[m_Key] = aVal;
        }
    } // End of JSONLazyCreator
}
