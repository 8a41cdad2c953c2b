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
	}
}
