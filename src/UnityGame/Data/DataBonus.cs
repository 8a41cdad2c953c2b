/*
 * A DataBase asset holding two float second intervals and three integer settings, all edited in
 * the Inspector.
 */
using UnityEngine;

namespace UnityGame.Data
{
	/// <summary>
	/// ボーナスデータ.
	/// </summary>
	public class DataBonus : DataBase
	{
		public float IntervalGenerateSec;
		public float IntervalGenerateFeverSec;
		public int ExchangeNormalToGoldNum;
		public int FirstSetNum;
		public int FerverSec;
	}
}
