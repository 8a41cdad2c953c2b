/*
 * Timeline clip that tweens between two scene Transforms, which it references through
 * ExposedReference fields.
 */
using System;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

[Serializable]
public class TransformTweenClip : PlayableAsset, ITimelineClipAsset
{
	public ClipCaps clipCaps
	{
		get;
	}

	[SerializeField]
	public TransformTweenBehaviour template;

	[SerializeField]
	public ExposedReference<Transform> startLocation;

	[SerializeField]
	public ExposedReference<Transform> endLocation;

	public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
	{
		var playable = ScriptPlayable<TransformTweenBehaviour>.Create(graph, template);
		TransformTweenBehaviour clone = playable.GetBehaviour();
		// Resolve through the graph's resolver, because an asset cannot store scene objects
		// directly. The results go onto the cloned behaviour rather than the template, so each
		// playable keeps its own endpoints.
		clone.startLocation = startLocation.Resolve(graph.GetResolver());
		clone.endLocation = endLocation.Resolve(graph.GetResolver());
		return playable;
	}
}
