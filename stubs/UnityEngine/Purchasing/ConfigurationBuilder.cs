// Stand-in for UnityEngine.Purchasing.ConfigurationBuilder: the products the game asks the store for.
using System.Collections.Generic;

namespace UnityEngine.Purchasing
{
    public class ConfigurationBuilder
    {
        public HashSet<ProductDefinition> products { get; } = new HashSet<ProductDefinition>();

        public static ConfigurationBuilder Instance(StandardPurchasingModule first, params StandardPurchasingModule[] rest) =>
            new ConfigurationBuilder();

        /// <summary>
        /// The product type is dropped, unlike Unity IAP, whose ProductDefinition keeps it.
        /// </summary>
        public ConfigurationBuilder AddProduct(string id, ProductType type)
        {
            products.Add(new ProductDefinition(id));
            return this;
        }
    }
}
