// Stand-in for UnityEngine.Coroutine: an IEnumerator that the engine resumes each frame after Update.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Coroutine : YieldInstruction
    {
        private readonly Stack<IEnumerator> _Stack = new Stack<IEnumerator>();
        private object _Wait;
        private float _WaitUntil;

        internal bool IsDone { get; private set; }

        /// <summary>The frame it was started in: a yield resumes in a later frame.</summary>
        internal readonly int StartFrame = Time.frameCount;

        internal Coroutine(IEnumerator routine)
        {
            _Stack.Push(routine);
        }

        internal void Stop() => IsDone = true;

        /// <summary>Resumes the routine (a yielded IEnumerator runs nested) unless what it yielded still holds it back.</summary>
        internal void Step()
        {
            if (IsDone) return;
            switch (_Wait)
            {
                case WaitForSeconds _ when Time.time < _WaitUntil: return;
                case Coroutine c when !c.IsDone: return;
            }
            while (!_Stack.Peek().MoveNext())
            {
                _Stack.Pop();
                if (_Stack.Count == 0)
                {
                    IsDone = true;
                    return;
                }
            }
            _Wait = _Stack.Peek().Current;
            if (_Wait is WaitForSeconds w) _WaitUntil = Time.time + w.Seconds;
            if (_Wait is IEnumerator nested)
            {
                _Stack.Push(nested);
                _Wait = null;
                Step();
            }
        }
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float Seconds;

        public WaitForSeconds(float seconds)
        {
            Seconds = seconds;
        }
    }
}
