/*
 * Drives the desktop business center end to end. Each test creates fresh accounts through the
 * fixture and writes a business record for them straight into the business store. It then signs
 * one account in as the default encryption identity and works either a rendered bUnit component or
 * a BusinessCenterViewModel loaded from BusinessCenterService. Type factories and the REST base
 * address are global and set in the constructor, and the App collection makes xUnit run these
 * tests one at a time with the other classes in it.
 */
using AccountServer;
using Bunit;
using CyveZo.App.Shared.Desktop.Components.Pages;
using CyveZo.App.Shared.Desktop.Models.Business;
using CyveZo.App.Shared.Desktop.Services.Business;
using CyveZo.App.Shared.Desktop.ViewModels.Business;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.UI;
using CyveZo.Tests.App;
using Xunit;

namespace CyveZo.Tests.Business
{
    /// <summary>
    /// The desktop business center over the account server stand-in, with the Windows head's
    /// registrations. Only the test's own call puts accounts in a business.
    /// </summary>
    [Collection("App")]
    public class BusinessCenterTests : IClassFixture<AppFixture>
    {
        /// <summary>
        /// One password for every account made here; SignInAsync relies on it to build the
        /// passphrase.
        /// </summary>
        private const string Password = "Business#Pass123";

        private readonly AppFixture _app;

        public BusinessCenterTests(AppFixture app)
        {
            _app = app;
            // xUnit builds a new class instance per test, so these registrations are redone before
            // every test.
            CyveZo.App.Windows.Program.RegisterTypeFactories(app.Folder);
            // Reset per test because OfflineTheLastBusinessIsShownAndChangesAreBlocked points this
            // setting elsewhere.
            Resolve.UserSettings.RestApiBaseUrl = app.BaseUrl;
        }

        [Fact]
        public async Task AnAdminEnablesTheMasterKeyAndTheMemberApproves()
        {
            (string admin, string member) = await AddBusinessAsync(DateTime.UtcNow.AddMonths(6));

            // Sets the admin as the default identity, which the component's services then use. The
            // returned view model is not needed here.
            await SignInAsync(admin);
            using BunitContext context = new BunitContext();
            // Loose mode answers unplanned JavaScript calls with default values instead of failing
            // the render.
            context.JSInterop.Mode = JSRuntimeMode.Loose;
            CyveZo.App.Windows.Program.AddServices(context.Services);
            IRenderedComponent<BusinessToolsComponent> tools = context.Render<BusinessToolsComponent>();
            // The component loads asynchronously, so the test waits up to ten seconds for the
            // enable button before clicking it.
            tools.WaitForAssertion(() => Assert.Contains("Enable master key", tools.Markup), TimeSpan.FromSeconds(10));
            tools.FindAll("button").First(b => b.TextContent == "Enable master key").Click();
            // Ticks the dialog's checkbox and presses its action button. The markup switching to
            // Disable master key confirms the request went through.
            tools.Find(".mkd-check input").Change(true);
            tools.Find(".mkd-actions .mkd-btn").Click();
            tools.WaitForAssertion(() => Assert.Contains("Disable master key", tools.Markup), TimeSpan.FromSeconds(10));

            // Signing the member in replaces the default identity, so this view model loads the
            // business as the member sees it.
            BusinessCenterViewModel memberView = await SignInAsync(member);
            // Enabling the key left exactly one group, Sales, awaiting this member's approval.
            Assert.Equal("Sales", Assert.Single(memberView.MyPendingApprovals).Name);
            memberView.OpenDialog(BusinessAction.Approve);
            memberView.Understood = true;
            await memberView.ConfirmDialogAsync();

            Assert.Empty(memberView.MyPendingApprovals);
            Assert.Equal(MasterKeyState.Enabled, memberView.SelectedGroup!.State);
        }

        [Fact]
        public async Task AnAdminChangesTheBusinessDetailsOnTheDashboard()
        {
            (string admin, _) = await AddBusinessAsync(DateTime.UtcNow.AddMonths(6));
            await SignInAsync(admin);
            using BunitContext context = new BunitContext();
            context.JSInterop.Mode = JSRuntimeMode.Loose;
            CyveZo.App.Windows.Program.AddServices(context.Services);

            IRenderedComponent<BusinessDashboardComponent> dashboard = context.Render<BusinessDashboardComponent>();
            // Waits for the seat header to show the two accounts out of the record's five seats.
            // This ensures the form is rendered from loaded data before it is edited.
            dashboard.WaitForAssertion(() => Assert.Contains("2 of 5", dashboard.Find(".bc-seat-head").TextContent), TimeSpan.FromSeconds(10));
            dashboard.FindAll("button").First(b => b.TextContent == "Edit details").Click();
            // Change sets the name input; submitting the form saves it, and the header then
            // re-renders with the new name.
            dashboard.Find("#bc-d-name").Change("Acme Europe");
            dashboard.Find("form").Submit();

            dashboard.WaitForAssertion(() => Assert.Equal("Acme Europe", dashboard.Find(".bc-header-name").TextContent), TimeSpan.FromSeconds(10));
        }

        [Fact]
        public async Task AFreeAccountOutsideABusinessGetsNoBusinessCenter()
        {
            string user = await _app.CreateAccountAsync(Password);

            BusinessCenterViewModel view = await SignInAsync(user);

            // An account with no business record gets this text as its load error and is not
            // allowed to change anything.
            Assert.Equal("Business information is only available to members of a business.", view.LoadError);
            Assert.False(view.CanMutate);
        }

        [Fact]
        public async Task AnExpiredBusinessPlanRefusesTheMasterKey()
        {
            (string admin, _) = await AddBusinessAsync(DateTime.UtcNow.AddDays(-1));

            // The record expired a day ago, so the summary reports the subscription as inactive.
            BusinessCenterViewModel view = await SignInAsync(admin);
            view.OpenDialog(BusinessAction.EnableMasterKey);
            view.Understood = true;
            await view.ConfirmDialogAsync();

            Assert.False(view.Summary!.IsSubscriptionActive);
            // The refusal shows the same text that DenialText gives for NotAuthorized, and the
            // group's key stays disabled.
            Assert.Equal(BusinessCenterViewModel.DenialText(DenialReason.NotAuthorized), view.DialogError);
            Assert.Equal(MasterKeyState.Disabled, view.SelectedGroup!.State);
        }

        [Fact]
        public async Task TheOwnerCannotTransferTheMasterKeyToHimself()
        {
            (string admin, _) = await AddBusinessAsync(DateTime.UtcNow.AddMonths(6));
            BusinessCenterViewModel view = await SignInAsync(admin);

            view.OpenDialog(BusinessAction.TransferOwnership);
            // A leading space and upper case still match the admin, so the target address is
            // compared after trimming and without regard to case.
            view.TransferTargetEmail = " " + admin.ToUpperInvariant();
            await view.ConfirmDialogAsync();

            Assert.StartsWith("You are signed in as this admin.", view.DialogError);
            Assert.True(view.Summary!.Owner!.IsCurrentUser);
        }

        [Fact]
        public async Task OfflineTheLastBusinessIsShownAndChangesAreBlocked()
        {
            (string admin, _) = await AddBusinessAsync(DateTime.UtcNow.AddMonths(6));
            BusinessCenterViewModel view = await SignInAsync(admin);
            Assert.True(view.CanMutate);

            // Points the client at a local address where the refresh is expected to fail, as it
            // would with no network.
            Resolve.UserSettings.RestApiBaseUrl = new Uri("http://127.0.0.1:9/");
            await view.RefreshAsync();

            // The view keeps the last loaded summary, marks it stale and blocks changes.
            Assert.True(view.IsStale);
            Assert.False(view.CanMutate);
            Assert.Equal("Acme", view.Summary!.Name);
        }

        /// <summary>
        /// A business with an admin who owns the master key and a member, both in the group Sales.
        /// </summary>
        private async Task<(string Admin, string Member)> AddBusinessAsync(DateTime expiration)
        {
            string admin = await _app.CreateAccountAsync(Password);
            string member = await _app.CreateAccountAsync(Password);
            // The admin is listed as an admin, as the master key owner and as the group's
            // administrator, while the member holds the default group role.
            BusinessStore.For(_app.Store).Add(new BusinessRecord
            {
                Details = new BusinessDetailsRecord { Name = "Acme" },
                Expiration = expiration,
                Seats = 5,
                Admins = { admin },
                MasterKeyOwner = admin,
                Groups =
                {
                    new GroupRecord
                    {
                        // A random id from 1 up is never zero and makes a clash between the groups
                        // of different tests unlikely.
                        Id = Random.Shared.NextInt64(1, long.MaxValue),
                        Name = "Sales",
                        Members = { new GroupMemberRecord { User = admin, Role = BusinessStore.RoleAdministrator }, new GroupMemberRecord { User = member } },
                    },
                },
            });
            return (admin, member);
        }

        /// <summary>
        /// Sets the account as the default identity with the shared password, then builds and loads
        /// a view model so that LoadAsync sees that user.
        /// </summary>
        private static async Task<BusinessCenterViewModel> SignInAsync(string user)
        {
            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(new LogOnIdentity(EmailAddress.Parse(user), new Passphrase(Password)));
            BusinessCenterViewModel view = new BusinessCenterViewModel(new BusinessCenterService());
            await view.LoadAsync();
            return view;
        }
    }
}
