// Stand-in for UniRx's UniRx.Toolkit.ObjectPool<T> (its Unity bridge is not compiled): the base of a pool, which makes its instances with CreateInstance (nothing rents from one here).
namespace UniRx.Toolkit
{
	public abstract class ObjectPool<T> where T : UnityEngine.Component
	{
		protected abstract T CreateInstance();
	}
}
