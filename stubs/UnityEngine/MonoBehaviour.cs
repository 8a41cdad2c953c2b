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

        public Coroutine StartCoroutine(string methodName) =>
            StartCoroutine((IEnumerator)GetType().GetMethod(methodName, Engine.Flags, null, new System.Type[0], null).Invoke(this, null));

        public void StopCoroutine(Coroutine routine)
        {
            if (routine == null) return;
            routine.Stop();
            _Coroutines.Remove(routine);
        }

        public void StopCoroutine(IEnumerator routine) => StopCoroutine(_Coroutines.Find(c => c.Routine == routine));

        public void StopAllCoroutines()
        {
            foreach (var c in _Coroutines) c.Stop();
            _Coroutines.Clear();
        }

        public void Invoke(string methodName, float time) => Engine.After(time, () => { if (this != null) Engine.Call(this, methodName); });

        public static void print(object message) => Debug.Log(message);
    }
}
