/*
 * DataShop is a DataBase asset listing shop entries. Each Data pairs a Type with idle, dead and
 * jump sprites, a list of run sprites and an integer SetCoin.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace UnityGame.Data
{
	/// <summary>
	/// ショップデータ.
	/// </summary>
	public class DataShop : DataBase
	{
		public List<Data> Order;

		public enum Type
		{
			Default,
			IconMan,
			Diver,
			Dinosaur,
			SoccerMan,
			Soldier,
			Fireball,
			Snails,
			Monochrome,
			Chick,
			Cosmos,
			Zombie,
			Helicopter,
			Crab,
			Superman,
			Knight,
			Tron,
			TankMan,
			Kenpo,
			Ninja1,
			Alien,
			ZaurusMan,
			Mosaic,
			Astronaut,
			Flamingo,
			Catman,
			Turtles,
			TrackcarMan,
			Skull,
			Snowman,
			Mirrorball,
			Sunflower,
			Ironman,
			/// <summary>
			/// Student is pinned to 99, so the members after it run on from 100 to 113 and no
			/// member takes 33 to 98. Unity serializes enums as integers, so renumbering these
			/// changes what saved assets mean.
			/// </summary>
			Student = 99,
			Ninja2,
			Nurse,
			Witch,
			Pajama,
			GorgeousWoman,
			WolfMan,
			JackTheRipper,
			CandyMan,
			KimonoWoman,
			EyeballMan,
			OverallMan,
			BearMan,
			WeatherMan,
			ChickMan,
		}

		[Serializable]
		public class Data
		{
			public Type Type;
			public Sprite IdleSprite;
			public Sprite DeadSprite;
			public Sprite JumpSprite;
			public List<Sprite> RunSprite;
			public int SetCoin;
		}
	}
}
