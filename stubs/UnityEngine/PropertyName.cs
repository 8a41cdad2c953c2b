// Stand-in for UnityEngine.PropertyName: the key of an exposed reference, made from a string.
using System;

namespace UnityEngine
{
    [Serializable]
    public struct PropertyName : IEquatable<PropertyName>
    {
        public string name;

        public PropertyName(string name)
        {
            this.name = name;
        }

        public static implicit operator PropertyName(string name) => new PropertyName(name);

        public static bool operator ==(PropertyName a, PropertyName b) => a.name == b.name;

        public static bool operator !=(PropertyName a, PropertyName b) => !(a == b);

        public bool Equals(PropertyName other) => this == other;

        public override bool Equals(object other) => other is PropertyName p && this == p;

        public override int GetHashCode() => name?.GetHashCode() ?? 0;

        public override string ToString() => name;
    }
}
