/*
 * Scene lifecycle events, listed from before loading through hidden.
 */
using UnityEngine;

namespace UnityGame.App.Manager
{
	/// <summary>シーンイベント.</summary>
	public enum SceneEvent
	{
		PreLoad,
		Loaded,
		Showed,
		Hide,
		Hidden
	}
}
