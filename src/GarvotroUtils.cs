/// <summary>
/// Static holder of the isIpad and IsCN flags and a mutable, shared iphonexOffsetValue field.
/// </summary>
public static class GarvotroUtils
{
	public static bool isIpad
	{
		get;
	}

	public static bool IsCN
	{
		get;
	}

	public static int iphonexOffsetValue;
}
