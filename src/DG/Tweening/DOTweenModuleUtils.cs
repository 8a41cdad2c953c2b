/*
 * Static class whose only state is one private boolean, false until set.
 */
namespace DG.Tweening
{
	public static class DOTweenModuleUtils
	{
		private static bool _initialized;
	}
}
