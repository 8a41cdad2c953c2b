/*
 * Playable behaviour with one private flag, m_FirstFrameHappened, false initially.
 */
using UnityEngine;
using UnityEngine.Playables;

public class TransformTweenMixerBehaviour : PlayableBehaviour
{
	private bool m_FirstFrameHappened;
}
