// Stand-in for DOTween (DG.Tweening): a tween of one value (the type that DOTween.To and the DO shortcuts return).
namespace DG.Tweening
{
	public abstract class Tweener : Tween
	{
	}
}
