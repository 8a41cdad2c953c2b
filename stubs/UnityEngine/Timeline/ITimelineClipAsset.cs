// Stand-in for UnityEngine.Timeline.ITimelineClipAsset: a clip asset telling Timeline what it supports.
namespace UnityEngine.Timeline
{
    public interface ITimelineClipAsset
    {
        ClipCaps clipCaps { get; }
    }
}
