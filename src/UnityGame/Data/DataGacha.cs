/*
 * A DataBase asset holding one Inspector integer, SubscriptionMedalNum.
 */
using UnityEngine;

namespace UnityGame.Data
{
	/// <summary>
	/// ガチャデータ.
	/// </summary>
	public class DataGacha : DataBase
	{
		public int SubscriptionMedalNum;
	}
}
