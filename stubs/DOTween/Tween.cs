// Stand-in for DOTween (DG.Tweening): the base of every tween and sequence (time, delay, loops, callbacks, Kill).
namespace DG.Tweening
{
	public abstract class Tween
	{
		public object id;

		public object target;

		internal Ease easeType = Ease.OutQuad;

		internal float delay;

		internal int loops = 1;

		internal LoopType loopType;

		internal bool isRelative;

		internal TweenCallback onStart;

		internal TweenCallback onUpdate;

		internal TweenCallback onComplete;

		/// <summary>
		/// True while the tween plays; false once it is killed or has completed.
		/// </summary>
		internal bool active = true;

		/// <summary>
		/// Set once the tween is appended to a sequence: the sequence plays it, the runner no longer does.
		/// </summary>
		internal bool isSequenced;

		/// <summary>
		/// Time since the tween was created (its delay included), counted by the runner.
		/// </summary>
		internal float elapsed;

		bool started;

		bool completed;

		/// <summary>
		/// Length of one loop, in seconds.
		/// </summary>
		internal abstract float Duration { get; }

		/// <summary>
		/// Delay plus every loop; infinite loops (-1) make it endless.
		/// </summary>
		internal float FullDuration => loops < 0 ? float.PositiveInfinity : delay + Duration * loops;

		/// <summary>
		/// Reads the start values, once, when the delay is over.
		/// </summary>
		internal abstract void Startup();

		/// <summary>
		/// Applies the state at position pos (0 to Duration) of loop number loop.
		/// </summary>
		internal abstract void Render(int loop, float pos);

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
			bool end = loops >= 0 && time >= Duration * loops;
			if (end)
			{
				Render(loops - 1, Duration);
			}
			else
			{
				int loop = Duration > 0f ? (int)(time / Duration) : 0;
				Render(loop, time - loop * Duration);
			}
			onUpdate?.Invoke();
			if (end && !completed)
			{
				completed = true;
				if (!isSequenced) active = false;
				onComplete?.Invoke();
			}
			else if (!end)
			{
				completed = false;
			}
		}

		public void Kill(bool complete = false)
		{
			if (complete) Complete();
			active = false;
		}

		public void Complete()
		{
			if (active && loops >= 0) Goto(FullDuration);
		}

		public bool IsActive()
		{
			return active;
		}
	}
}
