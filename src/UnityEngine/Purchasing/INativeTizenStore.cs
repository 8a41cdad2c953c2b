/*
 * Extends the native store contract with a single call that passes a group identifier string to
 * the store.
 */
using UnityEngine.Purchasing.Extension;

namespace UnityEngine.Purchasing
{
    internal interface INativeTizenStore : INativeStore
    {
        void SetGroupId(string group);
    }
}
