// The engine stand-in's one static entry point: the host and the tests run frames here (Start, Update, coroutines).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        internal const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        internal static readonly List<GameObject> Objects = new List<GameObject>();

        /// <summary>The length of one frame in seconds.</summary>
        private const float FrameTime = 1f / 60f;

        /// <summary>Every live GameObject, in creation order.</summary>
        public static IReadOnlyList<GameObject> All => Objects;

        /// <summary>Runs one frame: Start before a script's first Update, Update, coroutines.</summary>
        public static void Frame()
        {
            Time.Advance(FrameTime);
            foreach (var b in Live().Where(b => !b._Started).ToList())
            {
                if (!b.isActiveAndEnabled || b._Started) continue;
                b._Started = true;
                Call(b, "Start");
            }
            foreach (var b in Live().ToList())
                if (b._Started && b.isActiveAndEnabled) Call(b, "Update");
            foreach (var b in Live().ToList())
                foreach (var c in b._Coroutines.Where(c => c.StartFrame < Time.frameCount).ToList())
                {
                    c.Step();
                    if (c.IsDone) b._Coroutines.Remove(c);
                }
            Input.EndFrame();
        }

        public static void Run(int frames)
        {
            for (var i = 0; i < frames; i++) Frame();
        }

        /// <summary>Runs frames until the given seconds of game time have passed.</summary>
        public static void RunSeconds(float seconds)
        {
            var end = Time.time + seconds - FrameTime * 0.5f;
            while (Time.time < end) Frame();
        }

        /// <summary>Sends OnApplicationQuit to every script, as the engine does when the application quits.</summary>
        public static void Quit() => Broadcast("OnApplicationQuit");

        /// <summary>Sends OnApplicationPause, as the engine does when the application is paused or resumed.</summary>
        public static void Pause(bool paused) => Broadcast("OnApplicationPause", paused);

        /// <summary>Destroys every object and starts the clock again: a new empty scene.</summary>
        public static void Reset()
        {
            foreach (var g in Objects.ToList()) g.DestroySelf();
            Objects.Clear();
            Time.Reset();
            Input.Reset();
        }

        /// <summary>Calls a Unity message by name, as the engine does: private or public, with or without its one argument; a returned IEnumerator runs as a coroutine.</summary>
        internal static object Call(object target, string methodName, object arg = null)
        {
            var method = Find(target.GetType(), methodName, arg);
            if (method == null) return null;
            var result = method.Invoke(target, method.GetParameters().Length == 0 ? null : new[] { arg });
            if (result is IEnumerator routine && target is MonoBehaviour mb) mb.StartCoroutine(routine);
            return result;
        }

        private static readonly Dictionary<(Type, string), MethodInfo[]> _Methods = new Dictionary<(Type, string), MethodInfo[]>();

        private static MethodInfo Find(Type type, string name, object arg)
        {
            if (!_Methods.TryGetValue((type, name), out var methods))
            {
                var list = new List<MethodInfo>();
                for (var t = type; t != null; t = t.BaseType)
                    list.AddRange(t.GetMethods(Flags | BindingFlags.DeclaredOnly).Where(m => m.Name == name && m.GetParameters().Length <= 1 && !m.IsGenericMethod));
                _Methods[(type, name)] = methods = list.ToArray();
            }
            return methods.FirstOrDefault(m => m.GetParameters().Length == 1 && (arg == null ? !m.GetParameters()[0].ParameterType.IsValueType : m.GetParameters()[0].ParameterType.IsInstanceOfType(arg)))
                ?? methods.FirstOrDefault(m => m.GetParameters().Length == 0);
        }

        private static void Broadcast(string message, object arg = null)
        {
            foreach (var b in Live().ToList()) Call(b, message, arg);
        }

        private static IEnumerable<MonoBehaviour> Live() =>
            Objects.Where(g => g.activeInHierarchy).SelectMany(g => g._Components.OfType<MonoBehaviour>());
    }
}
