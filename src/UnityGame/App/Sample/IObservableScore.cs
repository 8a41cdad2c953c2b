/*
 * An interface that exposes a score as an observable stream of integers.
 */
namespace UnityGame.App.Sample
{
	/// <summary>IObservableScore.</summary>
	public interface IObservableScore
	{
		System.IObservable<int> GetScore();
	}
}
