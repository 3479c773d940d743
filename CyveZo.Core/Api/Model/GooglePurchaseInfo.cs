/*
 * Holds the details of one purchase in read-only properties, which Json.NET writes under the
 * camel-case names set by each JsonProperty attribute.
 */
using Newtonsoft.Json;

namespace CyveZo.Api.Model
{
    /// <summary>
    /// A Google Play subscription purchase, sent to the server to be checked and recorded.
    /// </summary>
    public class GooglePurchaseInfo
    {
        /// <summary>
        /// Json.NET can also read this type back through this constructor, matching each parameter
        /// to a property by name; IsTrialPeriod is not a parameter and is set afterwards.
        /// </summary>
        public GooglePurchaseInfo(string productId, string userEmail, string payerEmail, string orderId, string currencyCode, decimal amount, GooglePaymentState state, string startTime, string expiryTime, string purchaseToken, string language)
        {
            ProductId = productId;
            UserEmail = userEmail;
            PayerEmail = payerEmail;
            OrderId = orderId;
            CurrencyCode = currencyCode;
            Amount = amount;
            State = state;
            StartTime = startTime;
            ExpiryTime = expiryTime;
            PurchaseToken = purchaseToken;
            Language = language;
        }

        [JsonProperty("productId")]
        public string ProductId { get; }

        [JsonProperty("userEmail")]
        public string UserEmail { get; }

        [JsonProperty("payerEmail")]
        public string PayerEmail { get; }

        [JsonProperty("orderId")]
        public string OrderId { get; }

        [JsonProperty("currencyCode")]
        public string CurrencyCode { get; }

        [JsonProperty("amount")]
        public decimal Amount { get; }

        [JsonProperty("state")]
        public GooglePaymentState State { get; }

        /// <summary>
        /// The start and expiry times stay strings and are sent in whatever text form the caller
        /// gives.
        /// </summary>
        [JsonProperty("startTime")]
        public string StartTime { get; }

        [JsonProperty("expiryTime")]
        public string ExpiryTime { get; }

        [JsonProperty("purchaseToken")]
        public string PurchaseToken { get; }

        [JsonProperty("language")]
        public string Language { get; }

        /// <summary>
        /// The only settable property, so a caller can mark a trial after building the object; it
        /// is false unless set.
        /// </summary>
        [JsonProperty("isTrialPeriod")]
        public bool IsTrialPeriod { get; set; }
    }
}
