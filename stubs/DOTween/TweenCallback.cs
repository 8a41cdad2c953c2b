// Stand-in for DOTween (DG.Tweening): the callback of OnComplete, OnStart and AppendCallback.
namespace DG.Tweening
{
	public delegate void TweenCallback();
}
