// Stand-in for DOTween (DG.Tweening.Core.Easing): the ease curves (Penner's formulas; Flash and Custom run linear).
using System;

namespace DG.Tweening.Core.Easing
{
	internal static class EaseManager
	{
		/// <summary>
		/// Fixed in this stub, while DOTween takes the Back overshoot from the tween's SetEase
		/// argument and uses this value as its default.
		/// </summary>
		const float Overshoot = 1.70158f;

		const float Period = 0.3f;

		/// <summary>
		/// Eased progress for the linear progress t (0 to 1).
		/// </summary>
		internal static float Evaluate(Ease ease, float t)
		{
			switch (ease)
			{
				case Ease.Linear: return t;
				case Ease.InSine: return 1f - MathF.Cos(t * MathF.PI / 2f);
				case Ease.OutSine: return MathF.Sin(t * MathF.PI / 2f);
				case Ease.InOutSine: return -0.5f * (MathF.Cos(MathF.PI * t) - 1f);
				case Ease.InQuad: return In(t, 2);
				case Ease.OutQuad: return Out(t, 2);
				case Ease.InOutQuad: return InOut(t, 2);
				case Ease.InCubic: return In(t, 3);
				case Ease.OutCubic: return Out(t, 3);
				case Ease.InOutCubic: return InOut(t, 3);
				case Ease.InQuart: return In(t, 4);
				case Ease.OutQuart: return Out(t, 4);
				case Ease.InOutQuart: return InOut(t, 4);
				case Ease.InQuint: return In(t, 5);
				case Ease.OutQuint: return Out(t, 5);
				case Ease.InOutQuint: return InOut(t, 5);
				case Ease.InExpo: return t == 0f ? 0f : MathF.Pow(2f, 10f * (t - 1f));
				case Ease.OutExpo: return t == 1f ? 1f : 1f - MathF.Pow(2f, -10f * t);
				case Ease.InOutExpo:
					if (t == 0f || t == 1f) return t;
					return t < 0.5f ? 0.5f * MathF.Pow(2f, 20f * t - 10f) : 1f - 0.5f * MathF.Pow(2f, -20f * t + 10f);
				case Ease.InCirc: return 1f - MathF.Sqrt(1f - t * t);
				case Ease.OutCirc: return MathF.Sqrt(1f - (t - 1f) * (t - 1f));
				case Ease.InOutCirc:
					return t < 0.5f ? 0.5f * (1f - MathF.Sqrt(1f - 4f * t * t)) : 0.5f * (MathF.Sqrt(1f - (2f * t - 2f) * (2f * t - 2f)) + 1f);
				case Ease.InElastic:
					if (t == 0f || t == 1f) return t;
					return -MathF.Pow(2f, 10f * (t - 1f)) * MathF.Sin((t - 1f - Period / 4f) * 2f * MathF.PI / Period);
				case Ease.OutElastic:
					if (t == 0f || t == 1f) return t;
					return MathF.Pow(2f, -10f * t) * MathF.Sin((t - Period / 4f) * 2f * MathF.PI / Period) + 1f;
				case Ease.InOutElastic:
					if (t == 0f || t == 1f) return t;
					float p = Period * 1.5f, u = 2f * t - 1f;
					float wave = MathF.Sin((u - p / 4f) * 2f * MathF.PI / p);
					return u < 0f ? -0.5f * MathF.Pow(2f, 10f * u) * wave : 0.5f * MathF.Pow(2f, -10f * u) * wave + 1f;
				case Ease.InBack: return t * t * ((Overshoot + 1f) * t - Overshoot);
				case Ease.OutBack: return (t - 1f) * (t - 1f) * ((Overshoot + 1f) * (t - 1f) + Overshoot) + 1f;
				case Ease.InOutBack:
					float s = Overshoot * 1.525f, v = 2f * t;
					if (v < 1f) return 0.5f * v * v * ((s + 1f) * v - s);
					v -= 2f;
					return 0.5f * (v * v * ((s + 1f) * v + s) + 2f);
				case Ease.InBounce: return 1f - OutBounce(1f - t);
				case Ease.OutBounce: return OutBounce(t);
				case Ease.InOutBounce: return t < 0.5f ? 0.5f * (1f - OutBounce(1f - 2f * t)) : 0.5f * OutBounce(2f * t - 1f) + 0.5f;
				// This stub runs the Flash eases and a custom ease linearly, unlike DOTween, which
				// makes Flash eases flash and runs a custom ease through its own curve or
				// function.
				case Ease.Flash:
				case Ease.InFlash:
				case Ease.OutFlash:
				case Ease.InOutFlash:
				case Ease.INTERNAL_Custom: return t;
				case Ease.INTERNAL_Zero: return 1f;
				default: return Out(t, 2);
			}
		}

		static float In(float t, int n) => MathF.Pow(t, n);

		static float Out(float t, int n) => 1f - MathF.Pow(1f - t, n);

		static float InOut(float t, int n) => t < 0.5f ? MathF.Pow(2f, n - 1) * MathF.Pow(t, n) : 1f - MathF.Pow(2f - 2f * t, n) / 2f;

		static float OutBounce(float t)
		{
			if (t < 1f / 2.75f) return 7.5625f * t * t;
			if (t < 2f / 2.75f) { t -= 1.5f / 2.75f; return 7.5625f * t * t + 0.75f; }
			if (t < 2.5f / 2.75f) { t -= 2.25f / 2.75f; return 7.5625f * t * t + 0.9375f; }
			t -= 2.625f / 2.75f;
			return 7.5625f * t * t + 0.984375f;
		}
	}
}
