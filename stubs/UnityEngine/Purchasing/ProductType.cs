// Stand-in for UnityEngine.Purchasing.ProductType: whether a product is used up, kept, or renewed.
namespace UnityEngine.Purchasing
{
    public enum ProductType
    {
        Consumable = 0,
        NonConsumable = 1,
        Subscription = 2,
    }
}
