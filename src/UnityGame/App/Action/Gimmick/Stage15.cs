using UniRx;
using UnityEngine;
using UnityGame.Utility;

namespace UnityGame.App.Action.Gimmick
{
	/// <summary>
	/// Implements IObservableDefault and keeps one serialized GameObject next to a private UniRx
	/// Subject.
	/// </summary>
	public class Stage15 : MonoBehaviour, IObservableDefault
    {
		[SerializeField]
		private GameObject _Mistake;

		private Subject<Unit> _StreamDead = new Subject<Unit>();

		/// <summary>
		/// Death stream.
		/// </summary>
		public System.IObservable<Unit> OnStream()
		{
			// Returns the subject typed only as IObservable, so callers can subscribe but cannot
			// push values without casting it back.
			return _StreamDead;
		}
    }
}
