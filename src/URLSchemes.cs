/// <summary>
/// Value type pairing two strings, UrlName and URLScheme, copied whole on assignment.
/// </summary>
public struct URLSchemes
{
	public string UrlName;

	public string URLScheme;
}
