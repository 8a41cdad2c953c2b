// Stand-in for UnityEngine.Events.UnityEvent<T0>: a serialized list of one-argument callbacks (nothing invokes one here).
using System;

namespace UnityEngine.Events
{
    [Serializable]
    public class UnityEvent<T0>
    {
    }
}
