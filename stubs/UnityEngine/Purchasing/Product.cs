// Stand-in for UnityEngine.Purchasing.Product: a store product, with its receipt once bought.
namespace UnityEngine.Purchasing
{
    public class Product
    {
        public Product(ProductDefinition definition, ProductMetadata metadata)
        {
            this.definition = definition;
            this.metadata = metadata;
        }

        public ProductDefinition definition { get; }

        public ProductMetadata metadata { get; }

        public bool availableToPurchase { get; internal set; } = true;

        public string transactionID { get; internal set; }

        public string receipt { get; internal set; }

        public bool hasReceipt => !string.IsNullOrEmpty(receipt);
    }
}
