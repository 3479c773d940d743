namespace CyveZo.App.Shared.Mobile.Core.Purchase
{
    /// <summary>
    /// One subscription plan offered by the store, with its price for this user.
    /// </summary>
    public class PricingViewModel
    {
        public string Id { get; set; } = string.Empty;

        public string Name { get; set; } = string.Empty;

        public string Description { get; set; } = string.Empty;

        /// <summary>
        /// The price as the store formats it for the user's locale, for example "$2.99".
        /// </summary>
        public string PriceLocale { get; set; } = string.Empty;

        public decimal Price { get; set; }

        public string Currency { get; set; } = string.Empty;

        /// <summary>
        /// How often the plan is charged, as an ISO 8601 period, for example "P1M".
        /// </summary>
        public string BillingPeriod { get; set; } = string.Empty;

        public string Token { get; set; } = string.Empty;

        public string OfferId { get; set; } = string.Empty;
    }
}
