using System;
using System.Net.Http;
using System.Threading.Tasks;
using CyveZo.Api;
using CyveZo.Api.Implementation;
using CyveZo.App.Shared.Desktop.Models;

namespace CyveZo.App.Shared.Desktop.Services
{
    /// <summary>
    /// The plans page's calls to the account server: the price list, the quote for an order, and
    /// the checkout. Prices need no sign-in; the checkout is made for the identity's account.
    /// </summary>
    public class PricingApiClient
    {
        private readonly RestCaller _caller;

        public PricingApiClient(RestIdentity identity, Uri baseUrl, TimeSpan timeout)
        {
            _caller = new RestCaller(identity, baseUrl, timeout);
        }

        public Task<PriceList> GetPriceListAsync()
        {
            return _caller.SendAsync<PriceList>(HttpMethod.Get, "api/pricing");
        }

        public Task<PriceQuote> GetQuoteAsync(string plan, bool yearly, int users, string? country, string? vatNumber, string? discountCode)
        {
            string query = "plan=" + Uri.EscapeDataString(plan) + "&yearly=" + (yearly ? "true" : "false") + "&users=" + users
                + "&country=" + Uri.EscapeDataString(country ?? string.Empty) + "&vatNumber=" + Uri.EscapeDataString(vatNumber ?? string.Empty)
                + "&discountCode=" + Uri.EscapeDataString(discountCode ?? string.Empty);
            return _caller.SendAsync<PriceQuote>(HttpMethod.Get, "api/pricing/quote?" + query);
        }

        /// <summary>
        /// Pays for the plan by "card" or "paypal"; the answer tells whether the payment was made.
        /// </summary>
        public Task<CheckoutResult> PostCheckoutAsync(string plan, bool yearly, int users, string method)
        {
            return _caller.SendAsync<CheckoutResult>(HttpMethod.Post, "api/checkout", new { plan, yearly, users, method });
        }
    }
}
