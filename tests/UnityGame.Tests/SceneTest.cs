// Test helpers: a new empty scene for each test, and the Inspector's hand on serialized fields.
using System;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UnityGame.Tests
{
    /// <summary>Each test starts and ends on an empty scene of the engine stand-in.</summary>
    public abstract class SceneTest : IDisposable
    {
        protected SceneTest()
        {
            Engine.Reset();
        }

        public void Dispose() => Engine.Reset();

        /// <summary>An inactive object: add components and set their fields, then SetActive(true) wakes them, as a scene load does.</summary>
        protected static GameObject Inactive(string name)
        {
            var go = new GameObject(name);
            go.SetActive(false);
            return go;
        }
    }

    public static class Inspector
    {
        private const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>Sets a serialized (or any) field by name, as the Inspector does.</summary>
        public static T Set<T>(this T target, string field, object value)
        {
            Field(target.GetType(), field).SetValue(target, value);
            return target;
        }

        /// <summary>Reads a field by name.</summary>
        public static object Get(this object target, string field) => Field(target.GetType(), field).GetValue(target);

        private static FieldInfo Field(Type type, string name)
        {
            for (var t = type; t != null; t = t.BaseType)
                if (t.GetField(name, Flags | BindingFlags.DeclaredOnly) is FieldInfo f) return f;
            throw new MissingFieldException(type.Name, name);
        }
    }
}
