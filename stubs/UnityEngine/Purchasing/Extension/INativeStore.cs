// Stand-in for UnityEngine.Purchasing.Extension.INativeStore: the calls Unity IAP makes into a platform store (nothing implements or calls one here).
namespace UnityEngine.Purchasing.Extension
{
    public interface INativeStore
    {
    }
}
