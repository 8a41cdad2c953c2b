// Stand-in for UnityEngine.Purchasing.IExtensionProvider: gives a store's own extensions (nothing asks one for an extension here).
namespace UnityEngine.Purchasing
{
    public interface IExtensionProvider
    {
    }
}
