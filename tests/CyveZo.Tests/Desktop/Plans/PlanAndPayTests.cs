/*
 * Checks the plans page against a signed-up account, and checks the price arithmetic on its own.
 * The first test signs up through OnlineSignUpService in the same service container it renders
 * from, so the page sees the new user. It waits for the rendered premium price, accepts the terms
 * and starts a checkout. It then asks the account server directly whether the subscription
 * changed. The second test calls the static PriceOrder helper with fixed figures and no rendering.
 */
using Bunit;
using CyveZo.Api;
using CyveZo.Api.Model;
using CyveZo.App.Shared.Desktop.Models;
using CyveZo.App.Shared.Desktop.Services;
using CyveZo.App.Shared.Desktop.ViewModels;
using CyveZo.App.Windows.Components.Pages;
using CyveZo.Core;
using CyveZo.Tests.App;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace CyveZo.Tests.Desktop.Plans
{
    /// <summary>
    /// The plans page (/planAndPay) after a sign-up, over the account server stand-in, whose
    /// payment service declines every payment.
    /// </summary>
    [Collection("App")]
    public class PlanAndPayTests : IClassFixture<AppFixture>
    {
        private readonly AppFixture _app;

        public PlanAndPayTests(AppFixture app)
        {
            _app = app;
        }

        [Fact]
        public async Task ThePageShowsThePlansAndACheckoutLeavesTheAccountUnpaid()
        {
            // Type factories and the account server address go into process-wide state, so they
            // must be set before the services are added and the page is rendered.
            CyveZo.App.Windows.Program.RegisterTypeFactories(_app.Folder);
            Resolve.UserSettings.RestApiBaseUrl = _app.BaseUrl;
            using BunitContext context = new BunitContext();
            context.JSInterop.Mode = JSRuntimeMode.Loose;
            CyveZo.App.Windows.Program.AddServices(context.Services);
            OnlineSignUpService signUp = context.Services.GetRequiredService<OnlineSignUpService>();
            // A fresh address per run means the sign-up never collides with an account left by an
            // earlier test against the same fixture.
            string user = Guid.NewGuid().ToString("N") + "@example.test";
            await signUp.SendCodeAsync(user, false);
            signUp.CapturePassword("Secret#Pass123", "Secret#Pass123");
            // The fixture's store records the code it sent to this address, which stands in for
            // the user reading it from their mail.
            Assert.True(await signUp.VerifyCodeAsync(_app.Store.SentCode(user)));

            IRenderedComponent<PlanAndPayRoutePage> page = context.Render<PlanAndPayRoutePage>();
            // The price arrives asynchronously, so the assertion is retried for up to 10 seconds
            // before it fails.
            page.WaitForAssertion(() => Assert.Equal("$95.88", page.Find(".pp-price--prem").TextContent), TimeSpan.FromSeconds(10));
            // Checkout stays unavailable until the terms box is ticked, so the tick must come
            // before the click.
            page.Find(".pp-terms input").Change(true);
            page.Find(".pp-cta-primary").Click();

            page.WaitForAssertion(() => Assert.Contains("declined", page.Find(".pp-checkout-overlay").TextContent), TimeSpan.FromSeconds(10));
            // A separate API client signed in as the new user reads the account, so the check does
            // not depend on what the page shows.
            UserAccount account = await new CyveZoApiClient(new RestIdentity(user, "Secret#Pass123"), _app.BaseUrl, TimeSpan.FromSeconds(20)).GetMyAccountAsync();
            Assert.Equal(SubscriptionLevel.Free, account.SubscriptionLevel);
        }

        [Fact]
        public void TheDiscountComesOffBeforeVatIsAdded()
        {
            // Worked example: 124.68 × 3 = 374.04 before discount, and 25% of that is 93.51. That
            // leaves 280.53, VAT at 25% adds 70.13 (from 70.1325), and the total is 350.66.
            PriceQuote quote = new PriceQuote { UnitPrice = 124.68m, Users = 3, DiscountRate = 0.25m, VatRate = 0.25m };

            // The tuple is net after discount, discount, VAT and total. Applying VAT first would
            // give 467.55 before discount, so this order is what the test pins down.
            Assert.Equal((280.53m, 93.51m, 70.13m, 350.66m), PlanAndPayViewModel.PriceOrder(quote));
        }
    }
}
