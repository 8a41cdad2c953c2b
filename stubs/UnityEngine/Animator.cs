// Stand-in for UnityEngine.Animator: no state machine runs; it holds the parameters set and the state played, for a test to read.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Animator : Behaviour
    {
        public float speed = 1f;

        [NonSerialized] public readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
        [NonSerialized] public readonly Dictionary<string, int> integers = new Dictionary<string, int>();
        [NonSerialized] public readonly Dictionary<string, float> floats = new Dictionary<string, float>();
        /// <summary>Triggers set and not yet reset (no transition consumes them here).</summary>
        [NonSerialized] public readonly HashSet<string> triggers = new HashSet<string>();
        /// <summary>The state last passed to Play.</summary>
        [NonSerialized] public string playedState;

        public void SetBool(string name, bool value) => bools[name] = value;

        public bool GetBool(string name) => bools.TryGetValue(name, out var value) && value;

        public void SetInteger(string name, int value) => integers[name] = value;

        public int GetInteger(string name) => integers.TryGetValue(name, out var value) ? value : 0;

        public void SetFloat(string name, float value) => floats[name] = value;

        public float GetFloat(string name) => floats.TryGetValue(name, out var value) ? value : 0f;

        public void SetTrigger(string name) => triggers.Add(name);

        public void ResetTrigger(string name) => triggers.Remove(name);

        public void Play(string stateName, int layer = -1, float normalizedTime = float.NegativeInfinity) => playedState = stateName;
    }
}
