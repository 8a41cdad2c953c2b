/*
 * Enum where Undefined is 0, the default; Source is 1 and Sink is 2.
 */
namespace GameAnalyticsSDK
{
	public enum GAResourceFlowType
	{
		Undefined,
		Source,
		Sink
	}
}
