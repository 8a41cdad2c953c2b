// Stand-in for UnityEngine.Purchasing.ProductMetadata: a product's price as the store shows it.
namespace UnityEngine.Purchasing
{
    public class ProductMetadata
    {
        public ProductMetadata(string priceString)
        {
            localizedPriceString = priceString;
        }

        public string localizedPriceString { get; }
    }
}
