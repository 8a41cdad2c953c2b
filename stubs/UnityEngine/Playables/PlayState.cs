// Stand-in for UnityEngine.Playables.PlayState: whether a director plays.
namespace UnityEngine.Playables
{
    public enum PlayState
    {
        Paused = 0,
        Playing = 1,
    }
}
