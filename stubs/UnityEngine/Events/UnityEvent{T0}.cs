// Stand-in for UnityEngine.Events.UnityEvent<T0>: a list of one-argument callbacks, invoked in the order added.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    [Serializable]
    public class UnityEvent<T0>
    {
        [NonSerialized] private List<UnityAction<T0>> _Calls = new List<UnityAction<T0>>();

        public void AddListener(UnityAction<T0> call) => _Calls.Add(call);

        public void RemoveListener(UnityAction<T0> call) => _Calls.RemoveAll(c => c == call);

        public void RemoveAllListeners() => _Calls.Clear();

        public void Invoke(T0 arg0)
        {
            foreach (var call in _Calls.ToArray()) call(arg0);
        }
    }
}
