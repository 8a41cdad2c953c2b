// Stand-in for UnityEngine.Purchasing.UnityPurchasing: starts the store (StandInStore) and tells the listener.
namespace UnityEngine.Purchasing
{
    public static class UnityPurchasing
    {
        /// <summary>The store initialises at once with the builder's products, priced by StandInStore.</summary>
        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
        {
            var store = new StandInStore(listener, builder.products);
            listener.OnInitialized(store, store);
        }
    }
}
