// Stand-in for DOTween (DG.Tweening.Core): the setter that DOTween.To writes each value with.
namespace DG.Tweening.Core
{
	public delegate void DOSetter<in T>(T pNewValue);
}
