// Stand-in for DOTween (DG.Tweening): DelayedCall, a callback after a wait.
namespace DG.Tweening
{
	public static class DOVirtual
	{
		public static Tween DelayedCall(float delay, TweenCallback callback, bool ignoreTimeScale = true)
		{
			return DOTween.Sequence().AppendInterval(delay).AppendCallback(callback);
		}
	}
}
