/*
 * Carries one scene request's values (an event, a name, a priority, an animation callback and a
 * free-form Param) through plain get/set properties with no checks.
 */
using UnityGame.Core;

namespace UnityGame.App.Manager
{
	public class SceneParam
	{
		public SceneEvent Event
		{
			get { return _Event; }
			set { _Event = value; }
		}

		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}

		public int Priority
		{
			get { return _Priority; }
			set { _Priority = value; }
		}
	
		public UnityEngine.Events.UnityAction CallbackAnim
		{
			get { return _CallbackAnim; }
			set { _CallbackAnim = value; }
		}
		
		/// <summary>
		/// Typed as object, so the receiver must cast it back to whatever type the sender stored.
		/// </summary>
		public object Param
		{
			get { return _Param; }
			set { _Param = value; }
		}

		private SceneEvent _Event;
		private string _Name;
		private int _Priority;
		private UnityEngine.Events.UnityAction _CallbackAnim;
		private object _Param;
	}
}
