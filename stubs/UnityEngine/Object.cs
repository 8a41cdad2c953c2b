// Stand-in for UnityEngine.Object: names, Instantiate (a copy with its serialized fields) and Destroy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        private static int _NextId;
        private readonly int _Id = ++_NextId;
        internal bool _Destroyed;

        public virtual string name { get; set; }

        public int GetInstanceID() => _Id;

        public override string ToString() => name;

        public static bool operator ==(Object a, Object b)
        {
            var aNull = ReferenceEquals(a, null) || a._Destroyed;
            var bNull = ReferenceEquals(b, null) || b._Destroyed;
            if (aNull || bNull) return aNull && bNull;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) => !(a == b);

        public static implicit operator bool(Object o) => o != null;

        public override bool Equals(object other) => other is Object o ? this == o : other == null && this == null;

        public override int GetHashCode() => _Id;

        /// <summary>
        /// The object is torn down within this call, with OnDisable and OnDestroy run before it
        /// returns, whereas Unity destroys it at the end of the current frame.
        /// </summary>
        public static void Destroy(Object obj)
        {
            if (obj == null) return;
            if (obj is GameObject go) go.DestroySelf();
            else if (obj is Component c) c.gameObject.RemoveComponent(c);
            else obj._Destroyed = true;
        }

        /// <summary>
        /// Empty body: the target is left where it is, whereas Unity moves its root object into a
        /// scene that survives scene loads.
        /// </summary>
        public static void DontDestroyOnLoad(Object target) { }

        public static T FindObjectOfType<T>() where T : Object => FindObjectsOfType<T>().FirstOrDefault();

        public static T[] FindObjectsOfType<T>() where T : Object =>
            Engine.Objects.Where(g => g.activeInHierarchy)
                .SelectMany(g => g is T t ? new[] { t } : g.GetComponents<T>()).ToArray();

        public static T Instantiate<T>(T original) where T : Object => Clone(original, null, false);

        public static T Instantiate<T>(T original, Transform parent) where T : Object => Clone(original, parent, false);

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object =>
            Instantiate(original, position, rotation, null);

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object
        {
            var copy = Clone(original, parent, false);
            var tr = copy is GameObject g ? g.transform : ((Component)(Object)copy).transform;
            tr.position = position;
            tr.rotation = rotation;
            return copy;
        }

        private static T Clone<T>(T original, Transform parent, bool worldSpace) where T : Object
        {
            var source = original is GameObject g ? g : ((Component)(Object)original).gameObject;
            var map = new Dictionary<Object, Object>();
            var copy = source.CopyTree(map);
            copy.name = source.name + "(Clone)";
            if (parent != null) copy.transform.SetParent(parent, worldSpace);
            foreach (var pair in map.Where(p => p.Key is Component).ToList())
                CopyFields(pair.Key, pair.Value, map);
            copy.Activate();
            return (T)map[original];
        }

        private static void CopyFields(object from, object to, Dictionary<Object, Object> map)
        {
            for (var type = from.GetType(); type != null && type != typeof(Component) && type != typeof(object); type = type.BaseType)
                foreach (var f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (JsonUtility.IsSerialized(f)) f.SetValue(to, CopyValue(f.GetValue(from), map));
        }

        private static object CopyValue(object value, Dictionary<Object, Object> map)
        {
            switch (value)
            {
                case null: return null;
                case Object o: return map.TryGetValue(o, out var mapped) ? mapped : o;
                case string _: return value;
                case Array a:
                    var array = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
                    for (var i = 0; i < a.Length; i++) array.SetValue(CopyValue(a.GetValue(i), map), i);
                    return array;
                case IList l when value.GetType().IsGenericType:
                    var list = (IList)Activator.CreateInstance(value.GetType());
                    foreach (var item in l) list.Add(CopyValue(item, map));
                    return list;
            }
            var t = value.GetType();
            if (t.IsPrimitive || t.IsEnum || !t.IsSerializable) return value;
            var copy = Activator.CreateInstance(t);
            foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                if (JsonUtility.IsSerialized(f)) f.SetValue(copy, CopyValue(f.GetValue(value), map));
            return copy;
        }
    }
}
