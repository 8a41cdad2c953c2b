/*
 * Exposes whether the agent is on a navigation mesh, read-only, via an internal call into native
 * engine code.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.Bindings;

namespace UnityEngine.AI
{
	[NativeHeader("Modules/AI/NavMeshAgent.h")]
	public sealed class NavMeshAgent : Behaviour
	{
		[NativeName("IsOnNavMesh")]
		public extern bool isOnNavMesh { [NativeMethod("IsOnNavMesh")] [MethodImpl(MethodImplOptions.InternalCall)] get; }
	}
}
