// Stand-in for DOTween (DG.Tweening): how DORotate reaches its end angles (Fast takes the shortest way).
namespace DG.Tweening
{
	public enum RotateMode
	{
		Fast,
		FastBeyond360,
		WorldAxisAdd,
		LocalAxisAdd
	}
}
