// Stand-in for DOTween (DG.Tweening): the Transform shortcuts (DOMove, DORotate, DOScale, DOShakePosition), each a DOTween.To.
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening
{
	public static class ShortcutExtensions
	{
		public static Tweener DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
		{
			return DOTween.To(() => target.position, v => target.position = v, endValue, duration).SetTarget(target);
		}

		public static Tweener DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
		{
			return Rotate(DOTween.To(() => target.eulerAngles, v => target.eulerAngles = v, endValue, duration), mode).SetTarget(target);
		}

		public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
		{
			return DOTween.To(() => target.localScale, v => target.localScale = v, endValue, duration).SetTarget(target);
		}

		/// <summary>
		/// Moves the local position by a random offset within strength each frame (shrinking to none if fadeOut), and back to where it was at the end.
		/// </summary>
		public static Tweener DOShakePosition(this Transform target, float duration, Vector3 strength, int vibrato = 10, float randomness = 90f, bool snapping = false, bool fadeOut = true)
		{
			Vector3 origin = default;
			return DOTween.To(() => { origin = target.localPosition; return 0f; }, k =>
			{
				float f = k >= 1f ? 0f : fadeOut ? 1f - k : 1f;
				target.localPosition = origin + new Vector3(Random.Range(-1f, 1f) * strength.x * f, Random.Range(-1f, 1f) * strength.y * f, Random.Range(-1f, 1f) * strength.z * f);
			}, 1f, duration).SetEase(Ease.Linear).SetTarget(target);
		}

		/// <summary>
		/// RotateMode.Fast turns the shortest way (each angle by at most 180 degrees).
		/// </summary>
		static Tweener Rotate(Tweener tweener, RotateMode mode)
		{
			if (mode == RotateMode.Fast) ((TweenerCore<Vector3>)tweener).resolve = (s, e) => s + new Vector3(Shortest(s.x, e.x), Shortest(s.y, e.y), Shortest(s.z, e.z));
			return tweener;
		}

		static float Shortest(float from, float to)
		{
			return ((to - from) % 360f + 540f) % 360f - 180f;
		}
	}
}
