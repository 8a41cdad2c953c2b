/*
 * Instance returns whatever the inherited Get<EffectManager>() lookup yields.
 */
using UnityEngine;
using UnityGame.Core.Effect;

namespace UnityGame.App.Manager
{
	public class EffectManager : EffectSystem
	{
		public static EffectManager Instance
		{
			get { return Get<EffectManager>(); }
		}
	}
}
