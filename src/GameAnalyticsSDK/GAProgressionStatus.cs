/*
 * Enum where Undefined is 0, the default, followed by Start, Complete and Fail.
 */
namespace GameAnalyticsSDK
{
	public enum GAProgressionStatus
	{
		Undefined,
		Start,
		Complete,
		Fail
	}
}
