// Stand-in for DOTween (DG.Tweening): a timeline of tweens, intervals and callbacks played as one tween.
using System.Collections.Generic;

namespace DG.Tweening
{
	public sealed class Sequence : Tween
	{
		readonly List<(float at, Tween tween)> tweens = new List<(float, Tween)>();

		readonly List<(float at, TweenCallback callback)> callbacks = new List<(float, TweenCallback)>();

		float duration;

		float lastAppendAt;

		int lastLoop;

		float lastPos = -1f;

		internal Sequence()
		{
			easeType = Ease.Linear;
		}

		internal override float Duration => duration;

		public Sequence Append(Tween t)
		{
			lastAppendAt = duration;
			return Insert(duration, t);
		}

		public Sequence Join(Tween t)
		{
			return Insert(lastAppendAt, t);
		}

		public Sequence Insert(float atPosition, Tween t)
		{
			t.isSequenced = true;
			tweens.Add((atPosition, t));
			if (atPosition + t.FullDuration > duration) duration = atPosition + t.FullDuration;
			return this;
		}

		public Sequence AppendInterval(float interval)
		{
			lastAppendAt = duration;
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

		internal override void Render(int loop, float pos)
		{
			if (loop != lastLoop)
			{
				Fire(lastPos, duration);
				lastLoop = loop;
				lastPos = -1f;
			}
			float p = loopType == LoopType.Yoyo && loop % 2 == 1 ? duration - pos : pos;
			foreach (var (at, tween) in tweens)
			{
				if (p >= at && tween.active) tween.Goto(p - at);
			}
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
