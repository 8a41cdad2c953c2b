/*
 * Enum with Undefined as 0, the default value, then male and female.
 */
namespace GameAnalyticsSDK
{
	public enum GAGender
	{
		Undefined,
		male,
		female
	}
}
