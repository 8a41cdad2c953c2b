namespace UnityGame.App.Collection {
	// Namespace: UnityGame.App.Collection
	public interface ITab {
		// Methods
		void Active();
		/// <summary>
		/// Counterpart of Active.
		/// </summary>
		void Inactive();
	}
}
