/*
 * A base class for scenes. It holds a 0.5 fade constant, an untyped parameter, a scene parameter
 * stream and a list of active objects for subclasses.
 */
using UnityEngine;
using UnityGame.App.Manager;
using System.Collections.Generic;

namespace UnityGame.App.Scene
{
	/// <summary>Base.</summary>
	public class Base : MonoBehaviour
	{
		protected const float FadeSec = 0.5f;
        protected object _Param;
		protected System.IObservable<SceneParam> _Stream;
		private List<GameObject> _ActiveObjects;
	}
}
