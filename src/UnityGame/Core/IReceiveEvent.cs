/*
 * Event-system handler interfaces with OnReceive, one taking no argument and one taking an object.
 */
using UnityEngine.EventSystems;

namespace UnityGame.Core
{
	public interface IReceiveEvent : IEventSystemHandler
	{
		void OnReceive();
	}
	
	public interface IRecieveEventObject : IEventSystemHandler
	{
		void OnReceive(object obj);
	}
}
