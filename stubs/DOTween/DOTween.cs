// Stand-in for DOTween (DG.Tweening): creates tweens (To, Sequence), kills them, and keeps the list that its runner ticks.
using System.Collections.Generic;
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening
{
	public static class DOTween
	{
		static readonly List<Tween> tweens = new List<Tween>();

		static DOTweenComponent runner;

		public static Tweener To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
		{
			return Add(new TweenerCore<float>(getter, setter, endValue, duration, (a, b, k) => a + (b - a) * k, (a, b) => a + b));
		}

		public static Tweener To(DOGetter<Vector2> getter, DOSetter<Vector2> setter, Vector2 endValue, float duration)
		{
			return Add(new TweenerCore<Vector2>(getter, setter, endValue, duration, (a, b, k) => a + (b - a) * k, (a, b) => a + b));
		}

		public static Tweener To(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float duration)
		{
			return Add(new TweenerCore<Vector3>(getter, setter, endValue, duration, (a, b, k) => a + (b - a) * k, (a, b) => a + b));
		}

		public static Sequence Sequence()
		{
			return Add(new Sequence());
		}

		/// <summary>
		/// Kills the tweens whose id or target is targetOrId; returns how many.
		/// </summary>
		public static int Kill(object targetOrId, bool complete = false)
		{
			var found = tweens.FindAll(t => t.active && (Equals(t.id, targetOrId) || Equals(t.target, targetOrId)));
			foreach (var t in found) t.Kill(complete);
			return found.Count;
		}

		/// <summary>
		/// Registers a new tween; the first one (and the first after the runner was destroyed) makes a new runner and drops the old tweens.
		/// </summary>
		static T Add<T>(T tween) where T : Tween
		{
			if (runner == null)
			{
				tweens.Clear();
				var go = new GameObject("[DOTween]");
				Object.DontDestroyOnLoad(go);
				runner = go.AddComponent<DOTweenComponent>();
			}
			tweens.Add(tween);
			return tween;
		}

		/// <summary>
		/// Advances every playing tween by deltaTime; called by the runner's Update.
		/// </summary>
		internal static void Tick(float deltaTime)
		{
			foreach (var t in tweens.ToArray())
			{
				if (!t.active) continue;
				t.elapsed += deltaTime;
				t.Goto(t.elapsed);
			}
			tweens.RemoveAll(t => !t.active);
		}
	}
}
