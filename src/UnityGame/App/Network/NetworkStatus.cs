/*
 * Connection status codes; NotConnect equals Error (2) and UserSuspended equals Bad (5), so
 * neither pair can be told apart.
 */
namespace UnityGame.App.Network
{
	/// <summary>通信状態.</summary>
	public class NetworkStatus
	{
		private static readonly string[] TextError;

		public enum Status
		{
			None = 0,
			OK,
			Error,
			NotConnect = Error,
			Timeout,
			Maintenance,
			Bad,
			UserSuspended = Bad,
			UserBanned,
			UserNone,
			ErrorUnknown,
			Max,
		}
	}
}
