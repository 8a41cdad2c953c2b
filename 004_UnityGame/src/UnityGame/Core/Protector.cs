namespace UnityGame.Core
{
	/// <summary>
	/// 値の保護.
	/// </summary>
	public class Protector
	{
		public int Get(int value)
		{
			return value;
		}

		public void Set(ref int field, int value)
		{
			field = value;
		}
	}
}
