// Stand-in for UnityEngine.Purchasing.PurchaseEventArgs: the product a paid purchase delivers.
namespace UnityEngine.Purchasing
{
    public class PurchaseEventArgs
    {
        public PurchaseEventArgs(Product purchasedProduct)
        {
        }
    }
}
