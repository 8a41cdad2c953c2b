/*
 * A purchase item with a kind chosen in the inspector, a protected count defaulting to zero, and a
 * name text.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityGame.Data;
using UnityGame.Utility;

namespace UnityGame.App.Gacha
{
	/// <summary>購入アイテム.</summary>
	public class PurchaseItem : MonoBehaviour
	{
		[SerializeField]
		private Type _Type;
		[SerializeField]
		protected int _Num = 0;
		[SerializeField]
		private Text _TextName;

		private enum Type 
		{
			// ガチャチケット
			GachaTicket = 0,
			Vip
		}
	}
}
