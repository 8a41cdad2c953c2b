// Stand-in for UnityEngine.Purchasing.Extension.INativeStore: the calls Unity IAP makes into a platform store.
namespace UnityEngine.Purchasing.Extension
{
    public interface INativeStore
    {
        void RetrieveProducts(string json);

        void Purchase(string productJSON, string developerPayload);

        void FinishTransaction(string productJSON, string transactionID);
    }
}
