// Stand-in for DOTween (DG.Tweening): the base of every tween and sequence (time, delay, callbacks, Kill).
namespace DG.Tweening
{
	public abstract class Tween
	{
		public object id;

		public object target;

		internal Ease easeType = Ease.OutQuad;

		internal float delay;

		internal bool isRelative;

		internal TweenCallback onStart;

		internal TweenCallback onComplete;

		/// <summary>
		/// True while the tween plays; false once it is killed or has completed.
		/// </summary>
		internal bool active = true;

		/// <summary>
		/// Time since the tween was created (its delay included), counted by the runner.
		/// </summary>
		internal float elapsed;

		bool started;

		/// <summary>
		/// Length in seconds.
		/// </summary>
		internal abstract float Duration { get; }

		/// <summary>
		/// Delay plus duration.
		/// </summary>
		internal float FullDuration => delay + Duration;

		/// <summary>
		/// Reads the start values, once, when the delay is over.
		/// </summary>
		internal abstract void Startup();

		/// <summary>
		/// Applies the state at position pos (0 to Duration).
		/// </summary>
		internal abstract void Render(float pos);

		/// <summary>
		/// Moves the tween to time t since its creation (delay included), calling its callbacks on the way.
		/// </summary>
		internal void Goto(float t)
		{
			if (t < delay) return;
			if (!started)
			{
				started = true;
				Startup();
				onStart?.Invoke();
			}
			float time = t - delay;
			bool end = time >= Duration;
			Render(end ? Duration : time);
			if (!end) return;
			active = false;
			onComplete?.Invoke();
		}

		public void Kill(bool complete = false)
		{
			if (complete) Complete();
			active = false;
		}

		public void Complete()
		{
			if (active) Goto(FullDuration);
		}
	}
}
