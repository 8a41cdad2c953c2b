/*
 * Turns clicks on two buttons into one stream of draw counts: the single button emits 1 and the
 * ten button emits 10. Subscribers read the stream through OnStream.
 */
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
		[SerializeField]
		private Button _BtnGacha1;
		[SerializeField]
		private Button _BtnGacha10;
		private Subject<int> _Stream;

		private void Awake()
		{
			// The subject is created here in Awake, so OnStream returns null if it is called
			// before this object wakes.
			_Stream = new Subject<int>();
			_BtnGacha1.onClick.AddListener(() => _Stream.OnNext(1));
			_BtnGacha10.onClick.AddListener(() => _Stream.OnNext(10));
		}

		/// <summary>
		/// Draw count stream.
		/// </summary>
		public System.IObservable<int> OnStream()
		{
			return _Stream;
		}
	}
}
