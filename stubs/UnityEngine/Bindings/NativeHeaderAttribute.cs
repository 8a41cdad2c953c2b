// Stand-in for UnityEngine.Bindings.NativeHeaderAttribute: the C++ header of a binding; only Unity's binding generator reads it.
using System;

namespace UnityEngine.Bindings
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class NativeHeaderAttribute : Attribute
    {
        public NativeHeaderAttribute(string header)
        {
        }
    }
}
