/*
 * Two static readonly AndroidJavaClass references, assignable only during type initialization.
 */
using UnityEngine;

namespace GameAnalyticsSDK.Wrapper
{
	public class GA_Wrapper
	{
		private static readonly AndroidJavaClass GA;

		private static readonly AndroidJavaClass UNITY_GA;
	}
}
