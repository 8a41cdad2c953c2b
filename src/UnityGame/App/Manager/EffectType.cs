/*
 * Effect kinds; Max equals 1, the count of real kinds.
 */
using UnityEngine;
using UnityGame.Data;

namespace UnityGame.App.Manager
{
	/// <summary>エフェクトの種類.</summary>
	public enum EffectType 
	{
		SampleParticle = 0,
		Max,
	}
}
