// Stand-in for UnityEngine.Bindings.NativeNameAttribute: the C++ name a member binds to; only Unity's binding generator reads it.
using System;

namespace UnityEngine.Bindings
{
    public class NativeNameAttribute : Attribute
    {
        public NativeNameAttribute(string name)
        {
        }
    }
}
