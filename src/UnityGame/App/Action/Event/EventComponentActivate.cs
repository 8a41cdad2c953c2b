/*
 * Turns a component, named by its class, on or off on each listed object when a message arrives.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityGame.App.Action;

namespace UnityGame.App.Action.Event
{
    /// <summary>
    /// コンポーネントのアクティブフラグ変更
    /// </summary>
    public partial class EventComponentActivate : MonoBehaviour, IReceiveMessage
    {
		[SerializeField]
		List<GameObject> _GameObjects = new List<GameObject>();

		[SerializeField]
		string			_ClassName = null;
		
		[SerializeField]
		bool			_Value = true;

		public void OnReceive()
		{
			foreach (var obj in _GameObjects)
			{
				switch (obj.GetComponent(_ClassName))
				{
					// Behaviours and Renderers each have their own enabled property; any other
					// component type, or a missing component, is left alone.
					case Behaviour behaviour: behaviour.enabled = _Value; break;
					case Renderer renderer: renderer.enabled = _Value; break;
				}
			}
		}
    }
}
