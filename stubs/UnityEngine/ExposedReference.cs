// Stand-in for UnityEngine.ExposedReference<T>: an asset's reference to a scene object, resolved through a table.
using System;

namespace UnityEngine
{
    [Serializable]
    public struct ExposedReference<T> where T : Object
    {
        public PropertyName exposedName;
        public Object defaultValue;

        public T Resolve(IExposedPropertyTable resolver)
        {
            if (resolver != null)
            {
                var value = resolver.GetReferenceValue(exposedName, out var idValid);
                if (idValid) return value as T;
            }
            return defaultValue as T;
        }
    }
}
