using UnityEngine;

namespace UnityGame.App.Network
{
	/// <summary>Define.</summary>
	public static class Define
	{
		/// <summary>URL of server.</summary>
		public const string UrlServer = "";

		/// <summary>version.</summary>
		public static int Version = 1;
	}
}
