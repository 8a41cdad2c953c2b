/*
 * Rarity levels Rare1 to Rare4; Max equals 4, the count of levels.
 */
namespace UnityGame.App.Gacha
{
	/// <summary>レアリティ.</summary>
	public enum Rare 
	{
		Rare1 = 0,
		Rare2,
		Rare3,
		Rare4,
		Max
	}
}
