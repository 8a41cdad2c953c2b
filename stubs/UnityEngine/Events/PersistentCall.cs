// Stand-in for UnityEngine.Events.PersistentCall: a listener set in the Inspector, a target and its method with no argument, called by reflection.
using System;

namespace UnityEngine.Events
{
    [Serializable]
    public class PersistentCall
    {
        [SerializeField] private Object m_Target;
        [SerializeField] private string m_TargetAssemblyTypeName;
        [SerializeField] private string m_MethodName;

        /// <summary>Calls the method on the target, or, where the target is an object, on its component of the named type.</summary>
        internal void Invoke()
        {
            var target = m_Target is GameObject go ? go.GetComponent(m_TargetAssemblyTypeName) : m_Target;
            target.GetType().GetMethod(m_MethodName, Type.EmptyTypes).Invoke(target, null);
        }
    }
}
