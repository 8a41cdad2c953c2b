// Stand-in for UnityEngine.Playables.PlayableAsset: an asset that makes the playable which runs it.
namespace UnityEngine.Playables
{
    public abstract class PlayableAsset : ScriptableObject
    {
        public abstract Playable CreatePlayable(PlayableGraph graph, GameObject owner);
    }
}
