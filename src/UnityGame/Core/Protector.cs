/*
 * Masks ints by XOR with a random per-instance key, so a value written by Set reads back only
 * through Get of the same instance.
 */
namespace UnityGame.Core
{
	/// <summary>
	/// 値の保護.
	/// </summary>
	public class Protector
	{
		/// <summary>このインスタンスだけが知るマスク（0 以外）.</summary>
		private readonly int _Mask = new System.Random().Next(1, int.MaxValue);

		/// <summary>マスクされた値を元に戻す.</summary>
		public int Get(int value)
		{
			return value ^ _Mask;
		}

		/// <summary>値をマスクしてフィールドに書く.</summary>
		public void Set(ref int field, int value)
		{
			field = value ^ _Mask;
		}
	}
}
