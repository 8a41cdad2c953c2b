/*
 * Unity component tracking frame counts and timestamps; the Avg and critical fields are static and
 * shared across instances, while the Crit pair is per instance.
 */
using GameAnalyticsSDK.Setup;
using UnityEngine;

namespace GameAnalyticsSDK.Events
{
	public class GA_SpecialEvents : MonoBehaviour
	{
		private static int _frameCountAvg;

		private static int _criticalFpsCount;

		private static float _lastUpdateAvg = 0f;

		private int _frameCountCrit;

		private float _lastUpdateCrit = 0f;
	}
}
