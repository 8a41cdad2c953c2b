/*
 * A pooled-object contract: Activation takes a finished callback, and Invalidation takes no
 * arguments.
 */
using UnityEngine.Events;

namespace UnityGame.Utility
{
	/// <summary>
	/// プール機能.
	/// </summary>
	public interface IPooler
	{
		void Activation(UnityAction actFinished);
		void Invalidation();
	}
}
