// Stand-in for UnityEngine.Events.UnityEvent: the listeners set in the Inspector, then those added in code, invoked in that order.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    [Serializable]
    public class UnityEvent
    {
        [SerializeField] private List<PersistentCall> m_PersistentCalls = new List<PersistentCall>();
        [NonSerialized] private List<UnityAction> _Calls = new List<UnityAction>();

        public void AddListener(UnityAction call) => _Calls.Add(call);

        public void Invoke()
        {
            foreach (var call in m_PersistentCalls) call.Invoke();
            foreach (var call in _Calls.ToArray()) call();
        }
    }
}
