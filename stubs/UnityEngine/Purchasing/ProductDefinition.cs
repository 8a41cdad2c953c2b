// Stand-in for UnityEngine.Purchasing.ProductDefinition: a product's id.
namespace UnityEngine.Purchasing
{
    public class ProductDefinition
    {
        public ProductDefinition(string id)
        {
            this.id = id;
        }

        public string id { get; }

        public override bool Equals(object obj) => obj is ProductDefinition other && other.id == id;

        public override int GetHashCode() => id.GetHashCode();
    }
}
