// Stand-in for UnityEngine.Animator: no state machine runs; it holds the parameters set, for a test to read.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Animator : Behaviour
    {
        [NonSerialized] public readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
        /// <summary>Triggers set (no transition consumes them here).</summary>
        [NonSerialized] public readonly HashSet<string> triggers = new HashSet<string>();

        public void SetBool(string name, bool value) => bools[name] = value;

        public bool GetBool(string name) => bools.TryGetValue(name, out var value) && value;

        public void SetTrigger(string name) => triggers.Add(name);
    }
}
