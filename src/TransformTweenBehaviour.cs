/*
 * Timeline playable data holding start and end Transforms, with no behaviour code.
 */
using System;
using UnityEngine;
using UnityEngine.Playables;

[Serializable]
public class TransformTweenBehaviour : PlayableBehaviour
{
	public Transform startLocation;

	public Transform endLocation;
}
