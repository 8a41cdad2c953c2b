// Stand-in for UnityEngine.Purchasing.ProductCollection: the store's products.
using System.Linq;

namespace UnityEngine.Purchasing
{
    public class ProductCollection
    {
        public ProductCollection(Product[] products)
        {
            all = products;
        }

        public Product[] all { get; }

        public Product WithID(string id) => all.FirstOrDefault(p => p.definition.id == id);
    }
}
