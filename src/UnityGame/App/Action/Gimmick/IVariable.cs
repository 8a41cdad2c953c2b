/*
 * A generic contract for a T1 value that can be set, read and observed as an IObservable stream.
 */
namespace UnityGame.App.Action.Gimmick {
	// Namespace: UnityGame.App.Action.Gimmick
	public interface IVariable<T1> {
		// Methods
		void Set(T1 v);
		T1 Get();
		System.IObservable<T1> OnStream();
	}
}
