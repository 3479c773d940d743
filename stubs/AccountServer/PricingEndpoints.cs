// Stands in for the account server's price list and for the payment service behind its checkout,
// neither of which can be had: plain prices kept in code, and a checkout that never takes a payment.

namespace AccountServer
{
    /// <summary>
    /// The plans as the plans page names them (Premium, Business), with their prices in US dollars,
    /// the VAT rate a buyer's country brings, and the discount codes. The checkout, card or PayPal,
    /// always answers declined: no account is ever made paid here.
    /// </summary>
    public static class PricingEndpoints
    {
        private static readonly PlanPrice[] Plans =
        {
            new PlanPrice("Premium", 9.99m, 95.88m, false),
            new PlanPrice("Business", 12.99m, 124.68m, true),
        };

        /// <summary>
        /// The seller's country, whose rate every buyer in it pays, business or not.
        /// </summary>
        private const string SellerCountry = "SE";

        private static readonly Dictionary<string, decimal> EuVatRates = new Dictionary<string, decimal>(StringComparer.OrdinalIgnoreCase)
        {
            ["AT"] = 0.20m, ["BE"] = 0.21m, ["BG"] = 0.20m, ["HR"] = 0.25m, ["CY"] = 0.19m, ["CZ"] = 0.21m, ["DK"] = 0.25m,
            ["EE"] = 0.22m, ["FI"] = 0.255m, ["FR"] = 0.20m, ["DE"] = 0.19m, ["GR"] = 0.24m, ["HU"] = 0.27m, ["IE"] = 0.23m,
            ["IT"] = 0.22m, ["LV"] = 0.21m, ["LT"] = 0.21m, ["LU"] = 0.17m, ["MT"] = 0.18m, ["NL"] = 0.21m, ["PL"] = 0.23m,
            ["PT"] = 0.23m, ["RO"] = 0.19m, ["SK"] = 0.23m, ["SI"] = 0.22m, ["ES"] = 0.21m, ["SE"] = 0.25m,
        };

        private static readonly Dictionary<string, decimal> DiscountCodes = new Dictionary<string, decimal>(StringComparer.OrdinalIgnoreCase)
        {
            ["WELCOME10"] = 0.10m,
            ["TEAM25"] = 0.25m,
        };

        public static void MapPricing(this WebApplication app)
        {
            app.MapGet("/api/pricing", () => new { currency = "USD", trialDays = 14, plans = Plans });
            app.MapGet("/api/pricing/quote", (string plan, bool yearly, int? users, string? country, string? vatNumber, string? discountCode) =>
            {
                if (Plans.FirstOrDefault(p => string.Equals(p.Name, plan, StringComparison.OrdinalIgnoreCase)) is not PlanPrice price)
                {
                    return Results.NotFound($"No plan '{plan}'.");
                }
                decimal? discount = string.IsNullOrWhiteSpace(discountCode) ? null : DiscountCodes.TryGetValue(discountCode.Trim(), out decimal rate) ? rate : 0m;
                return Results.Ok(new
                {
                    plan = price.Name,
                    unitPrice = yearly ? price.Yearly : price.Monthly,
                    users = price.PerUser ? Math.Max(1, users ?? 1) : 1,
                    vatRate = VatRate(country, vatNumber),
                    discountRate = discount,
                });
            });
            // Where the real server hands the order to the payment service. The stand-in's payment
            // service declines every card and every PayPal payment, and records nothing.
            app.MapPost("/api/checkout", (CheckoutRequest checkout, HttpRequest request, AccountStore store) =>
                AccountEndpoints.SignedIn(request, store) == null
                    ? Results.Unauthorized()
                    : Results.Ok(new { paid = false, message = $"The {(checkout.Method == "paypal" ? "PayPal" : checkout.Method)} payment was declined. No payment was made and the account stays on the free plan." }));
        }

        /// <summary>
        /// The rate of an EU buyer's country; none outside the EU, and none for a business in another
        /// EU country than the seller's that gives a VAT number (it accounts for the VAT itself).
        /// </summary>
        private static decimal VatRate(string? country, string? vatNumber)
        {
            if (country == null || !EuVatRates.TryGetValue(country, out decimal rate))
            {
                return 0m;
            }
            return !string.IsNullOrWhiteSpace(vatNumber) && !string.Equals(country, SellerCountry, StringComparison.OrdinalIgnoreCase) ? 0m : rate;
        }

        private record PlanPrice(string Name, decimal Monthly, decimal Yearly, bool PerUser);

        private record CheckoutRequest(string Plan, bool Yearly, int Users, string Method);
    }
}
