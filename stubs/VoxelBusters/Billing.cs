// Stand-in for Voxel Busters Native Plugins (Billing): a store that knows no product list and no prices
// (a product is its identifier, priced 0 with no currency symbol) and leaves every purchase unpaid: it
// ends as PurchaseAnswer says, FAILED unless a test sets another answer. Purchases are recorded.
using System.Collections.Generic;
using UnityEngine;
using VoxelBusters.NativePlugins.Internal;

namespace VoxelBusters.NativePlugins
{
    public enum eBillingTransactionState { PURCHASED, FAILED }

    public enum eBillingTransactionVerificationState { NOT_CHECKED, SUCCESS, FAILED }

    public class BillingProduct
    {
        public string ProductIdentifier { get; internal set; }
        public float Price { get; internal set; }
        public string CurrencySymbol { get; internal set; }
    }

    public abstract class BillingTransaction
    {
        public string ProductIdentifier { get; protected set; }
        public eBillingTransactionState TransactionState { get; protected set; }
        public eBillingTransactionVerificationState VerificationState { get; protected set; }
        public string TransactionReceipt { get; protected set; }
        public string RawPurchaseData { get; protected set; }
        public string Error { get; protected set; }
    }

    public class Billing
    {
        public delegate void RequestForBillingProductsCompletion(BillingProduct[] products, string error);
        public delegate void BuyProductCompletion(BillingTransaction transaction);

        public static event RequestForBillingProductsCompletion DidFinishRequestForBillingProductsEvent;
        public static event BuyProductCompletion DidFinishProductPurchaseEvent;

        // How the store ends a purchase. Only tests set it.
        public static eBillingTransactionState PurchaseAnswer { get; set; } = eBillingTransactionState.FAILED;

        readonly Dictionary<string, BillingProduct> _products = new Dictionary<string, BillingProduct>();

        // The products bought so far, in order.
        public List<string> Purchases { get; } = new List<string>();

        public void RequestForBillingProducts()
        {
            // This stub always reports an empty product list and no error, whereas the plugin
            // reports the products that the platform store returns.
            Host.Post(() => DidFinishRequestForBillingProductsEvent?.Invoke(new BillingProduct[0], null));
        }

        public BillingProduct GetStoreProduct(string productIdentifier)
        {
            if (productIdentifier == null) return null;
            if (!_products.TryGetValue(productIdentifier, out var product))
            {
                product = new BillingProduct { ProductIdentifier = productIdentifier, Price = 0f, CurrencySymbol = "" };
                _products[productIdentifier] = product;
            }
            return product;
        }

        public void BuyProduct(BillingProduct product)
        {
            var id = product == null ? null : product.ProductIdentifier;
            Purchases.Add(id);
            var state = product == null ? eBillingTransactionState.FAILED : PurchaseAnswer;
            var transaction = new StoreTransaction(id, state);
            // No store purchase flow runs and nothing is charged. The transaction simply ends in
            // PurchaseAnswer's state, or FAILED for a null product, unlike the plugin, which ends
            // it as the platform store reports.
            Host.Post(() => DidFinishProductPurchaseEvent?.Invoke(transaction));
        }
    }
}

namespace VoxelBusters.NativePlugins.Internal
{
    public class StoreTransaction : BillingTransaction
    {
        public StoreTransaction(string productIdentifier, eBillingTransactionState state)
        {
            ProductIdentifier = productIdentifier;
            TransactionState = state;
            VerificationState = eBillingTransactionVerificationState.SUCCESS;
            TransactionReceipt = "";
            RawPurchaseData = "";
            Error = state == eBillingTransactionState.FAILED ? "The purchase was not paid." : null;
        }
    }
}
