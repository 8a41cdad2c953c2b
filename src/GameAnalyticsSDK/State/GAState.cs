/*
 * Internal static holder for one private Settings reference, null until assigned.
 */
using GameAnalyticsSDK.Setup;

namespace GameAnalyticsSDK.State
{
	internal static class GAState
	{
		private static Settings _settings;
	}
}
