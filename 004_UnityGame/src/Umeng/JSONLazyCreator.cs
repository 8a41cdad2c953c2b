namespace Umeng
{
    /// <summary>
    /// Placeholder returned for a missing key or index of m_Node.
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

        public override JSONNodeType Tag { get { return JSONNodeType.None; } }
    } // End of JSONLazyCreator
}
