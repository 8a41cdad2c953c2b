/*
 * Builds the Timeline playable for a NavMeshAgentControlBehaviour from the serialized template,
 * then fills in its destination from a scene Transform resolved through the graph.
 */
using System;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

[Serializable]
public class NavMeshAgentControlClip : PlayableAsset, ITimelineClipAsset
{
	/// <summary>
	/// With no initializer, this getter-only property always returns the default ClipCaps value.
	/// </summary>
	public ClipCaps clipCaps
	{
		get;
	}

	/// <summary>
	/// Assets cannot hold scene objects, so this resolves through the playable graph.
	/// </summary>
	[SerializeField]
	public ExposedReference<Transform> destination;

	[SerializeField]
	public NavMeshAgentControlBehaviour template;

	public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
	{
		var playable = ScriptPlayable<NavMeshAgentControlBehaviour>.Create(graph, template);
		NavMeshAgentControlBehaviour clone = playable.GetBehaviour();
		// The scene Transform is assigned here on the playable's own behaviour, because the
		// template stored in the asset cannot hold it.
		clone.destination = destination.Resolve(graph.GetResolver());
		return playable;
	}
}
