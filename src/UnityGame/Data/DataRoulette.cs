/*
 * A DataBase asset whose Order list holds serializable entries, each carrying one Coin integer.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace UnityGame.Data
{
	/// <summary>
	/// ルーレットデータ.
	/// </summary>
	public class DataRoulette : DataBase
	{
		public List<Data> Order;

		[Serializable]
		public class Data
		{
			public int Coin;
		}
	}
}
