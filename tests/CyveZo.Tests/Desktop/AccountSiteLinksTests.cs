/*
 * Renders pages of the Windows head, clicks their links to the account site and checks the
 * addresses passed to the browser service. The constructor replaces that service with a singleton
 * that only records each address in _opened. The forgot-password link on the sign-in page and the
 * profile menu's password change both lead to the reset page. The support page's community-support
 * link leads to the feedback page.
 */
using Bunit;
using CyveZo.Abstractions;
using CyveZo.App.Shared.Desktop.Components.Main.Header;
using CyveZo.App.Windows.Components.Pages;
using CyveZo.Content;
using CyveZo.Core;
using CyveZo.Core.Runtime;
using CyveZo.Tests.App;
using Xunit;

namespace CyveZo.Tests.Desktop
{
    /// <summary>
    /// The desktop's links to the account web site, clicked on the pages the Windows head
    /// renders; the system's browser is replaced by one that keeps the addresses it is asked to open.
    /// </summary>
    [Collection("App")]
    public class AccountSiteLinksTests : IClassFixture<AppFixture>
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own list; the second
        /// test expects exactly one entry in it.
        /// </summary>
        private readonly List<Uri> _opened = new List<Uri>();

        public AccountSiteLinksTests(AppFixture app)
        {
            CyveZo.App.Windows.Program.RegisterTypeFactories(app.Folder);
            // Registered after the head's factories, so this browser replaces the one the head
            // registered.
            TypeMap.Register.Singleton<IBrowser>(() => new KeptAddresses(_opened));
        }

        [Fact]
        public void ForgotPasswordOnTheSignInPageAndTheProfilesChangeOpenTheAccountSitesResetPage()
        {
            CyveZo.App.Windows.Program.StartSignIn();
            using BunitContext context = new WindowsHeadContext();
            IRenderedComponent<IndexPage> page = context.Render<IndexPage>();
            // An address is typed before the forgot-password link is clicked.
            page.WaitForElement("#useremail-txtbox", TimeSpan.FromSeconds(10)).Input("forgot@example.test");

            page.WaitForElement("a.lp-link--mini", TimeSpan.FromSeconds(10)).Click();
            // The profile link is found by its resource text with spaces trimmed. This second
            // click must record the same reset address again, after the first.
            context.Render<ProfileOptionComponent>().FindAll("a.nav-link").Single(a => a.TextContent.Trim() == Resource.PasswordChangeText).Click();

            Assert.Equal(new[] { "https://account.vendor.example/en/Home/ResetPassword", "https://account.vendor.example/en/Home/ResetPassword" }, _opened.Select(u => u.AbsoluteUri));
        }

        [Fact]
        public void TheSupportPagesCommunitySupportLinkOpensTheAccountSitesFeedbackPage()
        {
            using BunitContext context = new WindowsHeadContext();
            IRenderedComponent<SupportIndexPage> page = context.Render<SupportIndexPage>();

            // The link is matched by its exact, untrimmed text content.
            page.FindAll(".SupWarngText a").Single(a => a.TextContent == Resource.PricingFeatureListCommunitySupport).Click();

            Assert.Equal("https://account.vendor.example/en/Home/Feedback", _opened.Single().AbsoluteUri);
        }

        /// <summary>
        /// Receives the list through its primary constructor and appends each requested address
        /// without opening anything.
        /// </summary>
        private sealed class KeptAddresses(List<Uri> opened) : IBrowser
        {
            public void OpenUri(Uri uri) => opened.Add(uri);
        }
    }
}
