// Stand-in for DOTween (DG.Tweening.Core): the one Tweener, which moves a value from its start (read after the delay) to its end through getter and setter.
using System;

namespace DG.Tweening.Core
{
	internal sealed class TweenerCore<T> : Tweener
	{
		readonly DOGetter<T> getter;

		readonly DOSetter<T> setter;

		readonly T endValue;

		readonly float duration;

		/// <summary>
		/// Value at start + (end - start) * k, k not clamped (overshooting eases go past the end).
		/// </summary>
		readonly Func<T, T, float, T> lerp;

		/// <summary>
		/// Sum of two values, for SetRelative.
		/// </summary>
		readonly Func<T, T, T> add;

		/// <summary>
		/// Where an absolute tween really ends from a given start (DORotate's shortest way); null: at endValue.
		/// </summary>
		internal Func<T, T, T> resolve;

		T from;

		T to;

		internal TweenerCore(DOGetter<T> getter, DOSetter<T> setter, T endValue, float duration, Func<T, T, float, T> lerp, Func<T, T, T> add)
		{
			this.getter = getter;
			this.setter = setter;
			this.endValue = endValue;
			this.duration = duration;
			this.lerp = lerp;
			this.add = add;
		}

		internal override float Duration => duration;

		internal override void Startup()
		{
			from = getter();
			to = isRelative ? add(from, endValue) : resolve != null ? resolve(from, endValue) : endValue;
		}

		internal override void Render(float pos)
		{
			float f = duration > 0f ? pos / duration : 1f;
			float k = Easing.EaseManager.Evaluate(easeType, f);
			setter(lerp(from, to, k));
		}
	}
}
