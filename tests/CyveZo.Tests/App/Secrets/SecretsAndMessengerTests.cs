/*
 * Exercises the password manager and messenger view models against the fixture's server, as users
 * signed in with key pairs. The constructor registers, for any identity, secrets and messenger
 * services that combine a local store in the work folder with an API client for the fixture's
 * server. It also registers a feature usage provider for the plan limits. Each test signs in
 * through the fixture, drives the view models, and reads back through a fresh view model, a fresh
 * service or the API client directly. A test changes to another user by switching the default
 * identity.
 */
using CyveZo.Abstractions;
using CyveZo.Api;
using CyveZo.Api.Model.Secret;
using CyveZo.Api.SecuredMessenger;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Models.Secret;
using CyveZo.App.Shared.ViewModels;
using CyveZo.App.Shared.ViewModels.Secret;
using CyveZo.App.Shared.ViewModels.SecuredMessenger;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.IO;
using CyveZo.Core.SecuredMessenger;
using CyveZo.Core.Service;
using CyveZo.Core.Service.Secrets;
using CyveZo.Core.Service.SecuredMessenger;
using CyveZo.Core.UI;
using Xunit;

namespace CyveZo.Tests.App.Secrets
{
    /// <summary>
    /// The password manager's and the messenger's view models over the engine's services and the
    /// account server stand-in, as a signed-in user with a key pair.
    /// </summary>
    [Collection("App")]
    public class SecretsAndMessengerTests : IClassFixture<AppFixture>
    {
        private readonly AppFixture _app;

        public SecretsAndMessengerTests(AppFixture app)
        {
            _app = app;
            IDataContainer folder = Resolve.WorkFolder.FileInfo;
            TimeSpan timeout = TimeSpan.FromSeconds(20);
            // A factory keyed by identity, so each signed-in user gets services bound to their own
            // identity; API calls time out after 20 seconds.
            TypeMap.Register.New<LogOnIdentity, ISecretsService>(identity => new DeviceSecretsService(
                new LocalSecretsService(identity, folder), new ApiSecretsService(new AxSecretsApiClient(identity.ToRestIdentity(), app.BaseUrl, timeout))));
            TypeMap.Register.New<LogOnIdentity, ISecuredMessengerService>(identity => new DeviceSecuredMessengerService(
                new LocalSecuredMessengerService(identity, folder), new ApiSecuredMessengerService(new SecureMsgrDbApiClient(identity.ToRestIdentity(), app.BaseUrl, timeout))));
            // A feature usage provider, which the free-plan test's limit on entries is checked
            // against.
            TypeMap.Register.Singleton<CyveZo.App.Entitlement.Contracts.IFeatureUsageProvider>(() => new CyveZo.App.Entitlement.Entitlement.FeatureUsageProvider());
        }

        /// <summary>
        /// Fills in a new password entry and saves it; false means the save was refused, with the
        /// reason in the view model's ErrorMessage.
        /// </summary>
        private static async Task<bool> AddPasswordAsync(SecretService secretService, string description, string password)
        {
            // The secret type is set on the shared service before the view model is built from it.
            secretService.SecretType = SecretType.Password;
            NewSecretViewModel newSecret = new NewSecretViewModel(secretService);
            newSecret.Secret!.Password.SecretDesc = description;
            newSecret.Secret.Password.SecretValue = password;
            return await newSecret.SaveSecretAsync();
        }

        [Fact]
        public async Task ANewPasswordReachesTheServerEncryptedAndIsListed()
        {
            // Signs in a new user with a key pair and makes it the default identity.
            LogOnIdentity identity = await _app.SignInWithKeyPairAsync();
            SecretService secretService = new SecretService();

            Assert.True(await AddPasswordAsync(secretService, "Mail", "s3cret-value"));

            SecretsListViewModel list = new SecretsListViewModel(secretService);
            await list.FindSecrets();
            SecretViewModel listed = Assert.Single(list.FilteredSecrets);
            Assert.Equal("Mail", listed.Password.SecretDesc);
            Assert.Equal("s3cret-value", listed.Password.SecretValue);
            // The owner of a new entry is the user who saved it.
            Assert.Equal(identity.UserEmail.Address, listed.OwnerEmail);

            // Reads straight from the API, past the local store, to see what the server holds.
            SecretApiModel stored = Assert.Single(await new AxSecretsApiClient(identity.ToRestIdentity(), _app.BaseUrl, TimeSpan.FromSeconds(20)).GetSecretsAsync());
            Assert.Equal(listed.SecretGuid, stored.SecretGuid);
            // The stored entry does not carry the password as plain text.
            Assert.DoesNotContain("s3cret-value", stored.EncryptedSecret);
        }

        [Fact]
        public async Task AnEditedSecretIsSavedAndTheCurrentSecretChangesOnlyAfterTheSave()
        {
            await _app.SignInWithKeyPairAsync();
            SecretService secretService = new SecretService();
            Assert.True(await AddPasswordAsync(secretService, "Bank", "old password"));
            SecretsListViewModel list = new SecretsListViewModel(secretService);
            await list.FindSecrets();
            // The edit view model works on the service's current secret, so that secret is chosen
            // first.
            secretService.SetCurrentSecret(list.FilteredSecrets.Single());

            EditSecretViewModel edit = new EditSecretViewModel(secretService);
            edit.Secret!.Password.SecretValue = "new password";
            // Changing the edit view model's copy leaves the current secret untouched until the
            // save.
            Assert.Equal("old password", secretService.CurrentSecret!.Password.SecretValue);
            Assert.True(await edit.SaveSecretAsync());

            // A new service has nothing cached, so the value seen here comes from storage.
            SecretsListViewModel fresh = new SecretsListViewModel(new SecretService());
            await fresh.FindSecrets();
            Assert.Equal("new password", Assert.Single(fresh.FilteredSecrets).Password.SecretValue);
        }

        [Fact]
        public async Task ASharedSecretOpensForTheUserItIsSharedWithInTheSharedList()
        {
            // The first user signed in becomes the one shared with; the second sign-in leaves the
            // owner as the default identity.
            LogOnIdentity other = await _app.SignInWithKeyPairAsync();
            await _app.SignInWithKeyPairAsync();
            SecretService secretService = new SecretService();
            Assert.True(await AddPasswordAsync(secretService, "Team wifi", "wifi password"));
            SecretsListViewModel list = new SecretsListViewModel(secretService);
            await list.FindSecrets();
            secretService.SetCurrentSecret(list.FilteredSecrets.Single());

            ShareSecretViewModel share = new ShareSecretViewModel(secretService);
            share.SecretSharingUserEmail = other.UserEmail.Address;
            share.AddUserToSharedList();
            Assert.True(await share.ApplyShareSecret());

            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(other);
            SecretsListViewModel othersList = new SecretsListViewModel(new SecretService());
            await othersList.FindSecrets();
            // The shared entry is not among the other user's own entries; only the OnlyShared
            // filter lists it, decrypted.
            Assert.Empty(othersList.FilteredSecrets);
            await othersList.FilterSharedSecrets(SecretFilterOption.OnlyShared);
            Assert.Equal("wifi password", Assert.Single(othersList.FilteredSecrets).Password.SecretValue);
        }

        [Fact]
        public async Task TheFreePlanKeepsSixEntriesAndRefusesTheSeventh()
        {
            await _app.SignInWithKeyPairAsync();
            SecretService secretService = new SecretService();
            // Fills the free plan up to its limit, and each save must be accepted.
            for (int i = 0; i < ViewModelHelper.FreeSecretsLimit; i++)
            {
                Assert.True(await AddPasswordAsync(secretService, "Entry " + i, "password " + i));
            }

            secretService.SecretType = SecretType.Password;
            NewSecretViewModel seventh = new NewSecretViewModel(secretService);
            seventh.Secret!.Password.SecretDesc = "One too many";
            seventh.Secret.Password.SecretValue = "password";
            // One entry past the limit is refused, and the free-plan limit message is shown.
            Assert.False(await seventh.SaveSecretAsync());
            Assert.Equal(CyveZo.Content.Resource.FreePasswordLimitDescription, seventh.ErrorMessage);
        }

        [Fact]
        public async Task AMessageToBeSeenOnceIsReadByItsReceiverAndThenGoneFromTheInbox()
        {
            // The receiver signs in first; the second sign-in makes the sender the default
            // identity.
            LogOnIdentity receiver = await _app.SignInWithKeyPairAsync();
            await _app.SignInWithKeyPairAsync();
            ManageSecMsgrViewModel senderMessenger = new ManageSecMsgrViewModel(new NewSecMsgrViewModel());
            senderMessenger.ComposeNewMessage();
            NewSecMsgrViewModel message = senderMessenger.NewSecMsgrViewModel;
            message.ReceiverList.Add(new MessengerReceiver { EmailAddress = receiver.UserEmail.Address });
            message.EncryptedMessage = "meet at noon";
            // Once: the message is meant to be readable a single time.
            message.Visibility = SecureMsgrVisibility.Once;
            await message.SentMessageAsync(message);
            Assert.Equal(string.Empty, message.ErrorMessage);
            // A successful send leaves no error and closes the compose view.
            Assert.False(message.IsVisible);

            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(receiver);
            ManageSecMsgrViewModel messenger = new ManageSecMsgrViewModel(new NewSecMsgrViewModel());
            // The first page of the receiver's inbox holds exactly this message.
            SecuredMessage received = Assert.Single((await messenger.LoadMore(1, SecureMsgrFilterTab.Inbox)).Messages);
            Assert.Equal("meet at noon", received.Message.TheMessage);
            // DateTime.MinValue as the read time means the receiver has not opened it yet.
            Assert.Equal(DateTime.MinValue, received.Message.ReceiverList.Single().Read);

            // Opening the message's thread marks it as read.
            await messenger.ViewMessageReplies(received.Id, SecureMsgrFilterTab.Inbox);
            Assert.NotEqual(DateTime.MinValue, Assert.Single(messenger.Messenger.ChildMessages).Message.ReceiverList.Single().Read);

            // A fresh manager's inbox no longer lists the message once it has been read.
            Assert.Empty((await new ManageSecMsgrViewModel(new NewSecMsgrViewModel()).LoadMore(1, SecureMsgrFilterTab.Inbox)).Messages);
        }
    }
}
