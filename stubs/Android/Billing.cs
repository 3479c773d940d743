// Stands in for Google Play Billing (Android.BillingClient.Api): a store that knows the products asked for but offers
// no plan and completes no purchase. The user owns nothing unless a test's own call adds a purchase to PlayStoreStandIn.
using Android.App;
using Android.Content;

namespace Android.BillingClient.Api
{
    /// <summary>
    /// What the stand-in store holds for this user: no purchase, unless a test adds one.
    /// </summary>
    public static class PlayStoreStandIn
    {
        public static List<Purchase> Purchases { get; } = [];
    }

    public enum BillingResponseCode
    {
        Ok = 0,
        UserCanceled = 1,
        ServiceUnavailable = 2,
        BillingUnavailable = 3,
        ItemAlreadyOwned = 7,
    }

    public enum PurchaseState
    {
        UnspecifiedState = 0,
        Purchased = 1,
        Pending = 2,
    }

    public class BillingResult(BillingResponseCode responseCode, string debugMessage) : Java.Lang.Object
    {
        public BillingResponseCode ResponseCode { get; } = responseCode;

        public string DebugMessage { get; } = debugMessage;
    }

    public class Purchase(string purchaseToken, PurchaseState purchaseState) : Java.Lang.Object
    {
        public string PurchaseToken { get; } = purchaseToken;

        public PurchaseState PurchaseState { get; } = purchaseState;
    }

    public interface IBillingClientStateListener
    {
        void OnBillingServiceDisconnected();

        void OnBillingSetupFinished(BillingResult billingResult);
    }

    public interface IPurchasesUpdatedListener
    {
        void OnPurchasesUpdated(BillingResult billingResult, IList<Purchase>? purchases);
    }

    public interface IPurchasesResponseListener
    {
        void OnQueryPurchasesResponse(BillingResult billingResult, IList<Purchase> purchases);
    }

    public class PendingPurchasesParams : Java.Lang.Object
    {
        public static Builder NewBuilder() => new();

        public class Builder
        {
            public Builder EnableOneTimeProducts() => this;

            public PendingPurchasesParams Build() => new();
        }
    }

    public class QueryProductDetailsParams : Java.Lang.Object
    {
        internal IList<Product> Products { get; private init; } = [];

        public static Builder NewBuilder() => new();

        public class Builder
        {
            private IList<Product> _products = [];

            public Builder SetProductList(IList<Product> products)
            {
                _products = products;
                return this;
            }

            public QueryProductDetailsParams Build() => new() { Products = _products };
        }

        public class Product : Java.Lang.Object
        {
            internal string? ProductId { get; private init; }

            public static Builder NewBuilder() => new();

            public class Builder
            {
                private string? _productId;

                public Builder SetProductId(string productId)
                {
                    _productId = productId;
                    return this;
                }

                public Builder SetProductType(string productType) => this;

                public Product Build() => new() { ProductId = _productId };
            }
        }
    }

    public class QueryProductDetailsResult(IList<ProductDetails> productDetailsList) : Java.Lang.Object
    {
        public IList<ProductDetails> ProductDetailsList { get; } = productDetailsList;
    }

    /// <summary>A product as the stand-in store knows it: its id, and no subscription offer.</summary>
    public class ProductDetails(string productId) : Java.Lang.Object
    {
        public string ProductId { get; } = productId;

        public string Name => ProductId;

        public string Description => "";

        /// <summary>
        /// Always null, so a caller looking for a base plan or offer token finds none. Google Play
        /// returns the offers of a subscription product.
        /// </summary>
        public IList<SubscriptionOfferDetails>? GetSubscriptionOfferDetails() => null;

        public class SubscriptionOfferDetails : Java.Lang.Object
        {
            public string OfferToken { get; } = "";

            public string? OfferId { get; }

            public PricingPhases PricingPhases { get; } = new();
        }
    }

    public class PricingPhases : Java.Lang.Object
    {
        public IList<PricingPhase>? PricingPhaseList { get; } = [];
    }

    public class PricingPhase : Java.Lang.Object
    {
        public long PriceAmountMicros { get; }

        public string FormattedPrice { get; } = "";

        public string PriceCurrencyCode { get; } = "";

        public string BillingPeriod { get; } = "";
    }

    public class BillingFlowParams : Java.Lang.Object
    {
        public static Builder NewBuilder() => new();

        public class Builder
        {
            public Builder SetProductDetailsParamsList(IList<ProductDetailsParams> productDetailsParamsList) => this;

            public BillingFlowParams Build() => new();
        }

        public class ProductDetailsParams : Java.Lang.Object
        {
            public static Builder NewBuilder() => new();

            public class Builder
            {
                public Builder SetProductDetails(ProductDetails productDetails) => this;

                public Builder SetOfferToken(string? offerToken) => this;

                public ProductDetailsParams Build() => new();
            }
        }
    }

    public class AcknowledgePurchaseParams : Java.Lang.Object
    {
        public static Builder NewBuilder() => new();

        public class Builder
        {
            public Builder SetPurchaseToken(string purchaseToken) => this;

            public AcknowledgePurchaseParams Build() => new();
        }
    }

    public class QueryPurchasesParams : Java.Lang.Object
    {
        public static Builder NewBuilder() => new();

        public class Builder
        {
            public Builder SetProductType(string productType) => this;

            public QueryPurchasesParams Build() => new();
        }
    }

    public class QueryPurchasesResult(BillingResult result, IList<Purchase> purchases) : Java.Lang.Object
    {
        public BillingResult Result { get; } = result;

        public IList<Purchase> Purchases { get; } = purchases;
    }

    /// <summary>The connection to the stand-in store.</summary>
    public class BillingClient : Java.Lang.Object
    {
        private static readonly BillingResult NoPurchase = new(BillingResponseCode.BillingUnavailable, "The stand-in Play store sells nothing.");

        public static Builder NewBuilder(Context context) => new();

        public void StartConnection(IBillingClientStateListener listener)
        {
            // Always reports Ok, and does so before StartConnection returns.
            // OnBillingServiceDisconnected is never called. The Play Billing library reports
            // through the listener after connecting to Google Play, and the result can be a
            // failure.
            listener.OnBillingSetupFinished(new BillingResult(BillingResponseCode.Ok, ""));
        }

        public void EndConnection()
        {
        }

        /// <summary>
        /// Every id asked for comes back as a product, and an id never set comes back as an empty
        /// string. Google Play returns details only for products it has.
        /// </summary>
        public Task<QueryProductDetailsResult> QueryProductDetailsAsync(QueryProductDetailsParams queryParams) =>
            Task.FromResult(new QueryProductDetailsResult(queryParams.Products.Select(p => new ProductDetails(p.ProductId ?? "")).ToList()));

        /// <summary>No purchase flow completes: the purchase is refused.</summary>
        public BillingResult LaunchBillingFlow(Activity activity, BillingFlowParams billingFlowParams) => NoPurchase;

        /// <summary>
        /// Reports Ok for any token, including one that was never bought. Google Play returns an
        /// error for a token it does not know.
        /// </summary>
        public Task<BillingResult> AcknowledgePurchaseAsync(AcknowledgePurchaseParams acknowledgeParams) =>
            Task.FromResult(new BillingResult(BillingResponseCode.Ok, ""));

        /// <summary>
        /// The product type is ignored and every purchase in PlayStoreStandIn is returned. The list
        /// is copied, so purchases added later do not appear in this result.
        /// </summary>
        public Task<QueryPurchasesResult> QueryPurchasesAsync(QueryPurchasesParams queryParams) =>
            Task.FromResult(new QueryPurchasesResult(new BillingResult(BillingResponseCode.Ok, ""), PlayStoreStandIn.Purchases.ToList()));

        public static class ProductType
        {
            public const string Subs = "subs";
        }

        public class Builder
        {
            /// <summary>
            /// The listener is dropped, so OnPurchasesUpdated is never called. The Play Billing
            /// library calls it when a purchase changes.
            /// </summary>
            public Builder SetListener(IPurchasesUpdatedListener listener) => this;

            public Builder EnablePendingPurchases(PendingPurchasesParams pendingPurchasesParams) => this;

            public BillingClient Build() => new();
        }
    }
}
