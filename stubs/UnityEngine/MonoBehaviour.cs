// Stand-in for UnityEngine.MonoBehaviour: a script; the engine calls its messages by name and runs its coroutines.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool _Started;
        internal readonly List<Coroutine> _Coroutines = new List<Coroutine>();

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var coroutine = new Coroutine(routine);
            _Coroutines.Add(coroutine);
            coroutine.Step();
            return coroutine;
        }

        public void StopAllCoroutines()
        {
            foreach (var c in _Coroutines) c.Stop();
            _Coroutines.Clear();
        }
    }
}
