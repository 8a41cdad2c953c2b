// Stand-in for UnityEngine.PlayerPrefs: the player's settings, kept in memory for the run.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, object> _Values = new Dictionary<string, object>();

        public static int GetInt(string key, int defaultValue = 0) => _Values.TryGetValue(key, out var v) && v is int i ? i : defaultValue;

        public static void SetInt(string key, int value) => _Values[key] = value;

        public static void DeleteAll() => _Values.Clear();
    }
}
