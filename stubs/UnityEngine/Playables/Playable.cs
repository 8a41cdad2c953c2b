// Stand-in for UnityEngine.Playables.Playable: a node of a PlayableGraph, holding its script behaviour.
namespace UnityEngine.Playables
{
    public struct Playable
    {
        internal PlayableBehaviour _Behaviour;
        internal PlayableGraph _Graph;

        internal Playable(PlayableGraph graph, PlayableBehaviour behaviour)
        {
            _Graph = graph;
            _Behaviour = behaviour;
        }

        public static Playable Null => new Playable();

        public bool IsValid() => _Behaviour != null;

        public PlayableGraph GetGraph() => _Graph;
    }
}
