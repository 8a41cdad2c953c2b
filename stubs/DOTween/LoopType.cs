// Stand-in for DOTween (DG.Tweening): how a looping tween restarts.
namespace DG.Tweening
{
	public enum LoopType
	{
		Restart,
		Yoyo,
		Incremental
	}
}
