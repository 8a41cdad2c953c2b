using UnityEngine;

namespace UnityGame.App.Manager
{
	/// <summary>IdentificationManager.</summary>
	public partial class IdentificationManager : MonoBehaviour, IID
	{
		/// <summary>
		/// The value that is returned through the interface.
		/// </summary>
		private int Id;

		/// <summary>
		/// Returns the id of this instance.
		/// </summary>
		public int GetID()
		{
			return Id;
		}
	}
}
