/*
 * Checks who can be added as an extra recipient of encrypted files, depending on the sharer's
 * plan. Each test creates the receiver and signs them in first, then signs in a second account as
 * the sharer and asks EncryptionOptionsService to add the receiver. On a paid plan the person is
 * accepted and their key is returned; on the free plan a limit of zero people refuses them. The
 * constructor sets up global registrations and a service provider before any test runs.
 */
using CyveZo.Abstractions;
using CyveZo.App.Shared.Desktop.Services;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Service;
using CyveZo.Core.UI;
using CyveZo.Tests.App;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace CyveZo.Tests.Business
{
    /// <summary>
    /// The desktop's encryption options: the people a file is also encrypted for, by plan.
    /// </summary>
    [Collection("App")]
    public class EncryptionOptionsTests : IClassFixture<AppFixture>
    {
        private const string Password = "Options#Pass123";

        private readonly AppFixture _app;

        public EncryptionOptionsTests(AppFixture app)
        {
            _app = app;
            CyveZo.App.Windows.Program.RegisterTypeFactories(app.Folder);
            TypeMap.Register.Singleton(() => new KeyPairService(0, 0, 1024));
            Resolve.UserSettings.RestApiBaseUrl = app.BaseUrl;
            ServiceCollection services = new ServiceCollection();
            CyveZo.App.Windows.Program.AddServices(services);
            // The wrapper instance is discarded, so only what its constructor does with the built
            // provider matters here.
            _ = new AxCServiceProvider(services.BuildServiceProvider());
            // Likewise, a LogOnViewModel is resolved once only for what its construction sets up.
            _ = TypeResolve.New<LogOnViewModel>();
        }

        [Fact]
        public async Task OnAPaidPlanAPersonWithAnAccountIsAddedWithTheirKey()
        {
            string receiver = await _app.CreateAccountAsync(Password);
            await SignInAsync(receiver);
            string sharer = await _app.CreateAccountAsync(Password);
            // Raises the sharer's stored subscription to Personal directly in the fixture's store,
            // before the sign-in below, so that sign-in sees a paid plan.
            _app.Store.SignIn(sharer, Password)!.SubscriptionLevel = (int)CyveZo.Api.Model.SubscriptionLevel.Personal;
            await SignInAsync(sharer);
            EncryptionOptionsService options = new EncryptionOptionsService { ShareWithPeopleEnabled = true };

            // Null means the person was accepted; a string is the refusal message, as for an
            // address with no account.
            Assert.Null(await options.TryAddPersonAsync(receiver));
            Assert.Equal("That person doesn't have an CyveZo account yet.", await options.TryAddPersonAsync("nobody@example.test"));

            // The receiver's key is the only entry in the recipient list.
            Assert.Equal(receiver, Assert.Single(await options.GetRecipientKeysListAsync()).Email.Address);
        }

        [Fact]
        public async Task OnTheFreePlanNoPersonIsAdded()
        {
            string receiver = await _app.CreateAccountAsync(Password);
            await SignInAsync(receiver);
            string sharer = await _app.CreateAccountAsync(Password);
            await SignInAsync(sharer);

            // The free plan allows zero people, so even an existing account is refused, with that
            // count in the text.
            Assert.Equal("You can share with up to 0 people.", await new EncryptionOptionsService().TryAddPersonAsync(receiver));
        }

        private static Task SignInAsync(string user)
        {
            return Resolve.KnownIdentities.SetDefaultEncryptionIdentity(new LogOnIdentity(EmailAddress.Parse(user), new Passphrase(Password)));
        }
    }
}
