/*
 * A component whose one serialized field picks a member of the nested Type enum, which has 43
 * members numbered 0 to 42 with no gaps.
 */
namespace UnityGame.App.Action.Gimmick {
	// Namespace: UnityGame.App.Action.Gimmick
	public class InfoEditor : UnityEngine.MonoBehaviour {
		// Fields
		[Il2CppDummyDll.FieldOffsetAttribute(Offset = "0xC")]
		[UnityEngine.SerializeField]
		private UnityGame.App.Action.Gimmick.InfoEditor.Type _Type; // 0xC
	
		// Nested types
		public enum Type : int {
			/// <summary>
			/// Unity stores enum fields by their integer value, so inserting or renumbering members
			/// changes which member existing scenes and prefabs load.
			/// </summary>
			Board = 0,
			Box = 1,
			BoxHatena = 2,
			BoxHidden = 3,
			BoxHiddenSkull = 4,
			BoxNeedle = 5,
			ClockTap = 6,
			ClockVanilla = 7,
			CloudNeedle = 8,
			DeadFire = 9,
			Door = 10,
			EnemyFlowerMove = 11,
			EnemyFlowerVanilla = 12,
			EnemyGorillaVanilla = 13,
			EnemyMissiles = 14,
			EnemySbzFire = 15,
			EnemySbzVanilla = 16,
			EnemyTakoVanilla = 17,
			EnemyTurtle = 18,
			GimkMessageFrame1 = 19,
			Goal = 20,
			GoalColliderOnly = 21,
			Grass1Needle = 22,
			HatenaSwitch = 23,
			HatenaSwitchMove = 24,
			HiddenGrass = 25,
			MachineBeam = 26,
			MessageFrame = 27,
			Mountain01 = 28,
			Mushroom = 29,
			Needle = 30,
			NeedleBox = 31,
			NeedleHidden = 32,
			PipeVanilla = 33,
			PipeWarp = 34,
			PlayerDummy = 35,
			SavePoint = 36,
			Spring = 37,
			Star = 38,
			VehicleCloud = 39,
			Water = 40,
			WindowVanilla = 41,
			/// <summary>
			/// At 42 this is the highest value; a member appended after it keeps every earlier
			/// number stable.
			/// </summary>
			Yashi = 42,
		}
	}
}
