/*
 * A gold ticket component whose only setting picks Type1 or Type2.
 */
using UnityEngine;

namespace UnityGame.App.Gacha
{
	/// <summary>ゴールドチケット.</summary>
	public class TicketGoldPresenter : MonoBehaviour
	{
		[SerializeField]
		private Type _Type;

		private enum Type 
		{
			Type1 = 0,
			Type2,
		}
    }
}
