using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Runtime;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using CyveZo.Tests.App;
using Xunit;

namespace CyveZo.Tests.DesktopXwt
{
    /// <summary>
    /// The main window's account status: the plan of the account signed in, asked for when the
    /// licence changes at sign-in, without a click on the status first; a paid plan is not shown as
    /// running out.
    /// </summary>
    public class AccountStatusTests : IClassFixture<AppFixture>
    {
        private readonly AppFixture _app;

        public AccountStatusTests(AppFixture app)
        {
            _app = app;
        }

        [Fact]
        public async Task SigningInShowsThePlanOfTheAccount()
        {
            string user = await _app.CreateAccountAsync("status passphrase");
            var accountStatus = new AccountStatusViewModel(new MainViewModel(Resolve.FileSystemState, Resolve.UserSettings));

            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(new LogOnIdentity(EmailAddress.Parse(user), new Passphrase("status passphrase")));
            for (int i = 0; i < 100 && accountStatus.PlanInformation.PlanState == PlanState.Unknown; i++)
            {
                await Task.Delay(50);
            }

            Assert.Equal(PlanState.CanTryPremium, accountStatus.PlanInformation.PlanState);
        }

        [Fact]
        public async Task APaidPlanWithoutAnEndIsNotCountedDown()
        {
            string user = await _app.CreateAccountAsync("paid passphrase");
            _app.Store.SignIn(user, "paid passphrase")!.SubscriptionLevel = (int)CyveZo.Api.Model.SubscriptionLevel.Personal;

            PlanInformation plan = await PlanInformation.CreateAsync(new LogOnIdentity(EmailAddress.Parse(user), new Passphrase("paid passphrase")));

            Assert.Equal(PlanState.HasPremium, plan.PlanState);
            Assert.Equal(int.MaxValue, plan.DaysLeft);
        }
    }
}
