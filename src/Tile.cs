/// <summary>
/// Serializable tile record: grid indices, a flip flag, a rotation, an auto-tile index, plus a
/// static empty accessor.
/// </summary>
[System.Serializable]
public class Tile
{
	public int xIndex;

	public int yIndex;

	public bool flip;

	public int rotation;

	public int autoTileIndex;

	public static Tile empty
	{
		get;
	}
}
