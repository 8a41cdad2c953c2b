// Stand-in for UnityEngine.Playables.ScriptPlayable<T>: a playable running a copy of a PlayableBehaviour template.
namespace UnityEngine.Playables
{
    public struct ScriptPlayable<T> where T : PlayableBehaviour, new()
    {
        private Playable _Playable;

        /// <summary>A playable holding a new behaviour.</summary>
        public static ScriptPlayable<T> Create(PlayableGraph graph, int inputCount = 0) => Create(graph, null, inputCount);

        /// <summary>A playable holding a copy of template (a new behaviour if null), as Unity clones it.</summary>
        public static ScriptPlayable<T> Create(PlayableGraph graph, T template, int inputCount = 0)
        {
            var behaviour = template == null ? new T() : (T)template.Clone();
            return new ScriptPlayable<T> { _Playable = new Playable(behaviour) };
        }

        public T GetBehaviour() => (T)_Playable._Behaviour;

        public static implicit operator Playable(ScriptPlayable<T> playable) => playable._Playable;

        public static explicit operator ScriptPlayable<T>(Playable playable) => new ScriptPlayable<T> { _Playable = playable };
    }
}
