/*
 * The four directions a pipe can point; EventWarpPipe turns each into a unit vector.
 */
namespace UnityGame.App.Action.Event
{
    public enum PipeDir
    {
        Downward,
        Upward,
        Rightward,
        Leftward
    }
}
