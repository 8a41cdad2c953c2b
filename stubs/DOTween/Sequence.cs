// Stand-in for DOTween (DG.Tweening): a timeline of intervals and callbacks played as one tween.
using System.Collections.Generic;

namespace DG.Tweening
{
	public sealed class Sequence : Tween
	{
		readonly List<(float at, TweenCallback callback)> callbacks = new List<(float, TweenCallback)>();

		float duration;

		float lastPos = -1f;

		internal Sequence()
		{
			easeType = Ease.Linear;
		}

		internal override float Duration => duration;

		public Sequence AppendInterval(float interval)
		{
			duration += interval;
			return this;
		}

		public Sequence AppendCallback(TweenCallback callback)
		{
			callbacks.Add((duration, callback));
			return this;
		}

		internal override void Startup()
		{
		}

		internal override void Render(float pos)
		{
			Fire(lastPos, pos);
			lastPos = pos;
		}

		/// <summary>
		/// Calls the callbacks placed after from and up to to.
		/// </summary>
		void Fire(float from, float to)
		{
			foreach (var (at, callback) in callbacks)
			{
				if (at > from && at <= to) callback();
			}
		}
	}
}
