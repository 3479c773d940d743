// Stands in for Google.Apis.AndroidPublisher.v3 (Google Play's server API, which cannot be reached here): it knows no
// subscription, so every verification answers that nothing was bought.
using Google.Apis.Services;

namespace Google.Apis.AndroidPublisher.v3
{
    using Google.Apis.AndroidPublisher.v3.Data;

    public class AndroidPublisherService(BaseClientService.Initializer initializer)
    {
        public PurchasesResource Purchases { get; } = new();

        public static class Scope
        {
            public const string Androidpublisher = "https://www.googleapis.com/auth/androidpublisher";
        }
    }

    public class PurchasesResource
    {
        public SubscriptionsV2Resource Subscriptionsv2 { get; } = new();

        public class SubscriptionsV2Resource
        {
            public GetRequest Get(string packageName, string token) => new();

            public class GetRequest
            {
                /// <summary>
                /// Gives null for every package and token. The Google API client throws a
                /// GoogleApiException when Google Play rejects the request, for example for an
                /// unknown token.
                /// </summary>
                public Task<SubscriptionPurchaseV2?> ExecuteAsync() => Task.FromResult<SubscriptionPurchaseV2?>(null);
            }
        }
    }
}

namespace Google.Apis.AndroidPublisher.v3.Data
{
    public class SubscriptionPurchaseV2
    {
        public string? AcknowledgementState { get; set; }

        public string? LatestOrderId { get; set; }

        public string? StartTimeRaw { get; set; }

        public string? SubscriptionState { get; set; }

        public IList<SubscriptionPurchaseLineItem> LineItems { get; set; } = [];
    }

    public class SubscriptionPurchaseLineItem
    {
        public string? ProductId { get; set; }

        public string? ExpiryTimeRaw { get; set; }

        public OfferDetails OfferDetails { get; set; } = new();

        public AutoRenewingPlan AutoRenewingPlan { get; set; } = new();
    }

    public class OfferDetails
    {
        public string? BasePlanId { get; set; }

        public string? OfferId { get; set; }

        public IList<string> OfferTags { get; set; } = [];
    }

    public class AutoRenewingPlan
    {
        public Money RecurringPrice { get; set; } = new();
    }

    public class Money
    {
        public long? Units { get; set; }

        public string? CurrencyCode { get; set; }
    }
}
