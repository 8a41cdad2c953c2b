// Stand-in for UnityEngine.Events.UnityEvent: a list of callbacks, invoked in the order added.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    [Serializable]
    public class UnityEvent
    {
        [NonSerialized] private List<UnityAction> _Calls = new List<UnityAction>();

        public void AddListener(UnityAction call) => _Calls.Add(call);

        public void Invoke()
        {
            foreach (var call in _Calls.ToArray()) call();
        }
    }
}
