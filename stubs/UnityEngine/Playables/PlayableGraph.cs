// Stand-in for UnityEngine.Playables.PlayableGraph: the graph playables live in; it holds the table that resolves exposed references.
namespace UnityEngine.Playables
{
    public struct PlayableGraph
    {
        private IExposedPropertyTable _Resolver;

        public static PlayableGraph Create() => new PlayableGraph();

        public IExposedPropertyTable GetResolver() => _Resolver;

        public void SetResolver(IExposedPropertyTable resolver) => _Resolver = resolver;
    }
}
