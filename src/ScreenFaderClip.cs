/*
 * Timeline clip asset whose CreatePlayable makes a ScreenFaderBehaviour playable as a clone of the
 * serialized template.
 */
using System;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

[Serializable]
public class ScreenFaderClip : PlayableAsset, ITimelineClipAsset
{
	public ClipCaps clipCaps
	{
		get;
	}

	[SerializeField]
	public ScreenFaderBehaviour template;

	public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
	{
		return ScriptPlayable<ScreenFaderBehaviour>.Create(graph, template);
	}
}
