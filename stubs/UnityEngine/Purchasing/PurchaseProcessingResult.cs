// Stand-in for UnityEngine.Purchasing.PurchaseProcessingResult: whether the game has delivered a purchase.
namespace UnityEngine.Purchasing
{
    public enum PurchaseProcessingResult
    {
        Complete = 0,
        Pending = 1,
    }
}
