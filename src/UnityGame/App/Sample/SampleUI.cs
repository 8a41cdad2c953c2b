/*
 * Creates a score subject in Awake and hands it out through GetScore; before Awake has run,
 * GetScore returns null, so subscribers must wait for it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityGame.Utility;
using UniRx;

namespace UnityGame.App.Sample
{
	/// <summary>SampleUI.</summary>
	public partial class SampleUI : ActionBase, IObservableScore
	{
		/// <summary>_stream score.</summary>
		private Subject<int> _StreamScore;

		private void Awake()
		{
			_StreamScore = new Subject<int>();
		}

		/// <summary>Score stream.</summary>
		public System.IObservable<int> GetScore()
		{
			return _StreamScore;
		}
	}
}
