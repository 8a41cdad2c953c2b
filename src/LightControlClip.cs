/*
 * Timeline clip whose CreatePlayable clones the serialized LightControlBehaviour template into a
 * new playable, leaving the asset's template untouched.
 */
using System;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

[Serializable]
public class LightControlClip : PlayableAsset, ITimelineClipAsset
{
	public ClipCaps clipCaps
	{
		get;
	}

	[SerializeField]
	public LightControlBehaviour template;

	public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
	{
		return ScriptPlayable<LightControlBehaviour>.Create(graph, template);
	}
}
