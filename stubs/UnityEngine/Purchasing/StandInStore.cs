// Stand-in for the platform store behind Unity IAP (the billing app): every product is priced; a purchase answers unpaid unless a test has said otherwise.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Purchasing
{
    public class StandInStore : IStoreController, IExtensionProvider
    {
        /// <summary>Set only by a test: the next purchase is paid, then this turns false again.</summary>
        public static bool SucceedNextPurchase;

        /// <summary>The price every product shows.</summary>
        public const string LocalizedPriceString = "$0.99";

        private readonly IStoreListener _Listener;

        public StandInStore(IStoreListener listener, IEnumerable<ProductDefinition> definitions)
        {
            _Listener = listener;
            products = new ProductCollection(definitions
                .Select(d => new Product(d, new ProductMetadata(LocalizedPriceString)))
                .ToArray());
        }

        public ProductCollection products { get; }

        public void InitiatePurchase(string productId) => InitiatePurchase(products.WithID(productId));

        /// <summary>
        /// An unknown product fails as unavailable; an unpaid one as declined; a paid one goes to
        /// ProcessPurchase.
        /// </summary>
        public void InitiatePurchase(Product product)
        {
            if (product == null)
            {
                _Listener.OnPurchaseFailed(null, PurchaseFailureReason.ProductUnavailable);
                return;
            }
            if (!SucceedNextPurchase)
            {
                _Listener.OnPurchaseFailed(product, PurchaseFailureReason.PaymentDeclined);
                return;
            }
            SucceedNextPurchase = false;
            _Listener.ProcessPurchase(new PurchaseEventArgs(product));
        }
    }
}
