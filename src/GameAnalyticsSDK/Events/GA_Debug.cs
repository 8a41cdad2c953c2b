/*
 * Static state: MaxErrorCount defaulting to 10, a private counter and flag, and a shared public
 * message list.
 */
using System.Collections.Generic;

namespace GameAnalyticsSDK.Events
{
	public static class GA_Debug
	{
		public static int MaxErrorCount = 10;

		private static int _errorCount = 0;

		private static bool _showLogOnGUI = false;

		public static List<string> Messages = new List<string>();
	}
}
