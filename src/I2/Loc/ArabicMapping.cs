/*
 * Internal class pairing two integers, from and to, both zero by default.
 */
namespace I2.Loc
{
	internal class ArabicMapping
	{
		public int from;

		public int to;
	}
}
