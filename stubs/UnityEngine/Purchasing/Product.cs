// Stand-in for UnityEngine.Purchasing.Product: a store product, its definition and metadata.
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
    }
}
