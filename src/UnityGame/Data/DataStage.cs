/*
 * A DataBase asset listing stage entries, each with a stage number, a Stage.Level, a level number,
 * a new-stage flag and an Order.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityGame.App.Scene;

namespace UnityGame.Data
{
	/// <summary>
	/// ステージデータ.
	/// </summary>
	public class DataStage : DataBase
	{
		public List<OrderData> Order;

		[Serializable]
		public class OrderData
		{
			public int StageNo;
			public Stage.Level Level;
			public int LevelNo;
			public bool NewStage;
			public int Order;
		}
	}
}
