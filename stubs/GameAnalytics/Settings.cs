// Stand-in for the GameAnalytics SDK (GameAnalyticsSDK.Setup): its settings asset.
namespace GameAnalyticsSDK.Setup
{
	public class Settings
	{
	}
}
