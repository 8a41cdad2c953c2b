// Stand-in for UnityEngine.Bindings.NativeMethodAttribute: the C++ method a member calls; only Unity's binding generator reads it.
using System;

namespace UnityEngine.Bindings
{
    public class NativeMethodAttribute : Attribute
    {
        public NativeMethodAttribute(string name)
        {
        }
    }
}
