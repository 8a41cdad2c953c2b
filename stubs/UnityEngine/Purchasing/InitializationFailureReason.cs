// Stand-in for UnityEngine.Purchasing.InitializationFailureReason: why the store did not initialise, with Unity's values.
namespace UnityEngine.Purchasing
{
    public enum InitializationFailureReason
    {
        PurchasingUnavailable = 0,
        NoProductsAvailable = 1,
        AppNotKnown = 2,
    }
}
