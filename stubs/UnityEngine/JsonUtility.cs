// Stand-in for UnityEngine.JsonUtility: Unity's field rules (public and [SerializeField] fields of [Serializable] types, no properties) over System.Text.Json.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;

namespace UnityEngine
{
    public static class JsonUtility
    {
        private static readonly JsonSerializerOptions _Options = new JsonSerializerOptions
        {
            IncludeFields = true,
            TypeInfoResolver = new DefaultJsonTypeInfoResolver { Modifiers = { UnityFields } },
        };

        private static readonly JsonSerializerOptions _Pretty = new JsonSerializerOptions(_Options) { WriteIndented = true };

        public static string ToJson(object obj, bool prettyPrint = false) =>
            obj == null ? "" : JsonSerializer.Serialize(obj, obj.GetType(), prettyPrint ? _Pretty : _Options);

        public static T FromJson<T>(string json) => (T)FromJson(json, typeof(T));

        /// <summary>
        /// No check is made on the type, whereas Unity throws for a type derived from
        /// UnityEngine.Object, which can only be filled through FromJsonOverwrite.
        /// </summary>
        public static object FromJson(string json, Type type) => JsonSerializer.Deserialize(json, type, _Options);

        /// <summary>Overwrites the serialized fields that the JSON names, leaving the others as they are.</summary>
        public static void FromJsonOverwrite(string json, object objectToOverwrite)
        {
            var read = FromJson(json, objectToOverwrite.GetType());
            using (var doc = JsonDocument.Parse(json))
                for (var type = objectToOverwrite.GetType(); type != null && type != typeof(object); type = type.BaseType)
                    foreach (var f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (IsSerialized(f) && doc.RootElement.TryGetProperty(f.Name, out _)) f.SetValue(objectToOverwrite, f.GetValue(read));
        }

        /// <summary>Whether Unity serializes the field: public or [SerializeField], not static, readonly or [NonSerialized], of a type it serializes.</summary>
        internal static bool IsSerialized(FieldInfo f) =>
            !f.IsStatic && !f.IsInitOnly && !f.IsNotSerialized
            && (f.IsPublic || f.IsDefined(typeof(SerializeField), true))
            && IsSerializable(f.FieldType);

        /// <summary>As Unity's serializer leaves a new or loaded object (the stand-in's, for the host): no serialized list, array, string or [Serializable] object is null.</summary>
        public static void FillEmpty(object obj, int depth = 0)
        {
            for (var type = obj.GetType(); type != null && type != typeof(object); type = type.BaseType)
                foreach (var f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!IsSerialized(f) || f.GetValue(obj) != null) continue;
                    var t = f.FieldType;
                    if (t == typeof(string)) f.SetValue(obj, "");
                    else if (t.IsArray) f.SetValue(obj, Array.CreateInstance(t.GetElementType(), 0));
                    else if (t.IsGenericType) f.SetValue(obj, Activator.CreateInstance(t));
                    else if (t.IsClass && !t.IsAbstract && !typeof(Object).IsAssignableFrom(t) && depth < 7 && t.GetConstructor(Type.EmptyTypes) != null)
                    {
                        var value = Activator.CreateInstance(t);
                        FillEmpty(value, depth + 1);
                        f.SetValue(obj, value);
                    }
                }
        }

        private static bool IsSerializable(Type t)
        {
            if (t.IsArray) return IsSerializable(t.GetElementType());
            if (t.IsGenericType) return t.GetGenericTypeDefinition() == typeof(List<>) && IsSerializable(t.GetGenericArguments()[0]);
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t) || (t.IsSerializable && !t.IsInterface && !typeof(Delegate).IsAssignableFrom(t));
        }

        private static void UnityFields(JsonTypeInfo info)
        {
            if (info.Kind != JsonTypeInfoKind.Object) return;
            info.Properties.Clear();
            var seen = new HashSet<string>();
            for (var type = info.Type; type != null && type != typeof(object); type = type.BaseType)
                foreach (var f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // Fields holding UnityEngine.Object references are left out of the JSON here,
                    // whereas Unity writes them out as an instance id.
                    if (!IsSerialized(f) || typeof(Object).IsAssignableFrom(f.FieldType) || !seen.Add(f.Name)) continue;
                    var p = info.CreateJsonPropertyInfo(f.FieldType, f.Name);
                    p.Get = f.GetValue;
                    p.Set = f.SetValue;
                    info.Properties.Add(p);
                }
        }
    }
}
