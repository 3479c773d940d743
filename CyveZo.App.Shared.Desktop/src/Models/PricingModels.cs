using System.Collections.Generic;
using Newtonsoft.Json;

namespace CyveZo.App.Shared.Desktop.Models
{
    /// <summary>
    /// The account server's price list: each plan's monthly and yearly price, and the trial.
    /// </summary>
    public class PriceList
    {
        [JsonProperty("currency")]
        public string Currency { get; set; } = "USD";

        [JsonProperty("trialDays")]
        public int TrialDays { get; set; }

        [JsonProperty("plans")]
        public List<PlanPrice> Plans { get; set; } = new List<PlanPrice>();
    }

    public class PlanPrice
    {
        [JsonProperty("name")]
        public string Name { get; set; } = string.Empty;

        [JsonProperty("monthly")]
        public decimal Monthly { get; set; }

        [JsonProperty("yearly")]
        public decimal Yearly { get; set; }

        /// <summary>
        /// Priced per user (Business) rather than per account.
        /// </summary>
        [JsonProperty("perUser")]
        public bool PerUser { get; set; }
    }

    /// <summary>
    /// What an order is priced from: the price of one seat for the billing period, the seats, the
    /// buyer's VAT rate and the discount code's rate (null when no code was given, 0 when the code
    /// is not valid).
    /// </summary>
    public class PriceQuote
    {
        [JsonProperty("plan")]
        public string Plan { get; set; } = string.Empty;

        [JsonProperty("unitPrice")]
        public decimal UnitPrice { get; set; }

        [JsonProperty("users")]
        public int Users { get; set; } = 1;

        [JsonProperty("vatRate")]
        public decimal VatRate { get; set; }

        [JsonProperty("discountRate")]
        public decimal? DiscountRate { get; set; }
    }

    /// <summary>
    /// The payment service's answer to a checkout.
    /// </summary>
    public class CheckoutResult
    {
        [JsonProperty("paid")]
        public bool Paid { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; } = string.Empty;
    }
}
