/*
 * Timeline playable behaviour keeping one private float, m_OldTimeScale, per instance.
 */
using UnityEngine.Playables;

public class TimeDilationMixerBehaviour : PlayableBehaviour
{
	private float m_OldTimeScale;
}
