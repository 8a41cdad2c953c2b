// Stand-in for UnityEngine.Playables.Playable: a node of a PlayableGraph, holding its script behaviour.
namespace UnityEngine.Playables
{
    public struct Playable
    {
        internal PlayableBehaviour _Behaviour;

        internal Playable(PlayableBehaviour behaviour)
        {
            _Behaviour = behaviour;
        }
    }
}
