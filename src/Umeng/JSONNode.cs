/*
 * Abstract base for JSON nodes: only Tag must be overridden, and every other member falls back to
 * a neutral default with setters that ignore the value. JSONLazyCreator overrides the indexers and
 * setters so that writes to a missing key reach its parent.
 */
using System.Collections.Generic;

namespace Umeng
{
    /// <summary>
    /// Base of the JSON nodes; each kind overrides the members that apply to it.
    /// </summary>
    public abstract class JSONNode
    {
        public abstract JSONNodeType Tag { get; }

        /// <summary>
        /// Returns null here, so on a kind that doesn't override this, a chained read such as
        /// node[0][1] throws NullReferenceException.
        /// </summary>
        public virtual JSONNode this[int aIndex] { get { return null; } set { } }

        public virtual JSONNode this[string aKey] { get { return null; } set { } }

        public virtual string Value { get { return ""; } set { } }

        public virtual int Count { get { return 0; } }

        public virtual bool IsNumber { get { return false; } }
        public virtual bool IsString { get { return false; } }
        public virtual bool IsBoolean { get { return false; } }
        public virtual bool IsNull { get { return false; } }
        public virtual bool IsObject { get { return false; } }

        /// <summary>
        /// yield break gives an empty sequence rather than null, so a foreach over any node's
        /// children is valid.
        /// </summary>
        public virtual IEnumerable<JSONNode> Children { get { yield break; } }

        public virtual double AsDouble { get { return 0.0; } set { } }

        public virtual bool AsBool { get { return false; } set { } }
    } // End of JSONNode
}
