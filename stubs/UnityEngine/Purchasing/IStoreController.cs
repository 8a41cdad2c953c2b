// Stand-in for UnityEngine.Purchasing.IStoreController: what the game asks of the store.
namespace UnityEngine.Purchasing
{
    public interface IStoreController
    {
        ProductCollection products { get; }

        void InitiatePurchase(string productId);
    }
}
