using UnityEngine;
using UnityEngine.UI;
using UniRx;
using UnityGame.App.Manager;
using UnityGame.Utility;
using UnityGame.App.Network;
using UnityGame.Core.UI;

namespace UnityGame.App.Gacha
{
	/// <summary>GachaMenuPresenter.</summary>
	public class GachaMenuPresenter : UIBase, IObservableEx<int>
	{
		/// <summary>
		/// The single-draw and ten-draw buttons. Each one sends its draw count through the stream.
		/// </summary>
		[SerializeField]
		private Button _BtnGacha1;
		[SerializeField]
		private Button _BtnGacha10;
		/// <summary>
		/// Emits the chosen number of draws to the subscribers.
		/// </summary>
		private Subject<int> _Stream;
	}
}
