// Stand-in for UniRx's UniRx.Toolkit.ObjectPool<T> (its Unity bridge is not compiled): a queue of inactive components to reuse.
using System;
using System.Collections.Generic;

namespace UniRx.Toolkit
{
	public abstract class ObjectPool<T> : IDisposable where T : UnityEngine.Component
	{
		Queue<T> q = new Queue<T>();

		public int Count => q.Count;

		protected abstract T CreateInstance();

		protected virtual void OnBeforeRent(T instance)
		{
			instance.gameObject.SetActive(true);
		}

		protected virtual void OnBeforeReturn(T instance)
		{
			instance.gameObject.SetActive(false);
		}

		protected virtual void OnClear(T instance)
		{
			if (instance == null) return;
			UnityEngine.Object.Destroy(instance.gameObject);
		}

		public T Rent()
		{
			var instance = q.Count > 0 ? q.Dequeue() : CreateInstance();
			OnBeforeRent(instance);
			return instance;
		}

		public void Return(T instance)
		{
			OnBeforeReturn(instance);
			q.Enqueue(instance);
		}

		public void Clear(bool callOnBeforeRent = false)
		{
			while (q.Count != 0)
			{
				var instance = q.Dequeue();
				if (callOnBeforeRent) OnBeforeRent(instance);
				OnClear(instance);
			}
		}

		public void Dispose()
		{
			Clear();
		}
	}
}
