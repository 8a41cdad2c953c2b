// Stand-in for the Uparpu (TopOn) ads SDK: its app id and key constants.
namespace Uparpu
{
	public static class UparpuConfig
	{
		public const string APPID = "";

		public const string AppKey = "";
	}
}
