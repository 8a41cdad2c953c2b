using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.UI;

/// <summary>
/// Each mixer instance keeps its own binding and default color, and a fresh one starts with
/// m_FirstFrameHappened false.
/// </summary>
public class ScreenFaderMixerBehaviour : PlayableBehaviour
{
    // A default color for when no tracks are active
    Color m_DefaultColor = Color.black;

    // The bound object
    Image m_TrackBinding;

    // One-time setup for the first time a frame is processed
    bool m_FirstFrameHappened;
}
