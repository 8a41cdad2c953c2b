/*
 * Timeline clip asset that builds a TimeDilationBehaviour playable for each graph from a clone of
 * its serialized template.
 */
using System;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

[Serializable]
public class TimeDilationClip : PlayableAsset, ITimelineClipAsset
{
	public ClipCaps clipCaps
	{
		get;
	}

	[SerializeField]
	public TimeDilationBehaviour template;

	public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
	{
		return ScriptPlayable<TimeDilationBehaviour>.Create(graph, template);
	}
}
