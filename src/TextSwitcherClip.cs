/*
 * Timeline clip whose CreatePlayable builds a TextSwitcherBehaviour playable cloned from the
 * serialized template; clipCaps reports the Timeline features the clip supports.
 */
using System;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

[Serializable]
public class TextSwitcherClip : PlayableAsset, ITimelineClipAsset
{
	public ClipCaps clipCaps
	{
		get;
	}

	[SerializeField]
	public TextSwitcherBehaviour template;

	public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
	{
		return ScriptPlayable<TextSwitcherBehaviour>.Create(graph, template);
	}
}
