/*
 * An interface for objects that report an integer identifier.
 */
namespace UnityGame.App.Manager
{
	/// <summary>IDを持つもの.</summary>
	public interface IID
	{
		int GetID();
	}
}
