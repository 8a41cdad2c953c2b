// Stand-in for UnityEngine.Purchasing.IExtensionProvider: gives a store's own extensions.
namespace UnityEngine.Purchasing
{
    public interface IExtensionProvider
    {
        T GetExtension<T>();
    }
}
