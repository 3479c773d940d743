using System.Globalization;
using System.Reflection;
using CyveZo.Abstractions;
using CyveZo.Api;
using CyveZo.Api.Model;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Crypto.Asymmetric;
using CyveZo.Core.Extensions;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using CyveZo.DesktopXwt.Controls;
using CyveZo.DesktopXwt.Views;
using CyveZo.Tests.App;
using Xunit;
using Resources = CyveZo.Content.Properties.Resources;

namespace CyveZo.Tests.DesktopXwt
{
    /// <summary>
    /// The window's invite dialog (InviteDialogView): the status, then the public key of an address
    /// without an account, asked as the signed-in user, invites its user; the invited user who
    /// signs up signs in with the key pair others already share with. Only such an address is
    /// asked for the invitation's language and message (no address was, and then every one).
    /// </summary>
    public class InviteTests : AccountSignInTestBase
    {
        public InviteTests(AppFixture app)
            : base(app)
        {
        }

        [Fact]
        public async Task AnInvitedAddressGetsAKeyAtOnceThatItsUserSignsInWith()
        {
            string inviter = await App.CreateAccountAsync("inviter passphrase");
            await SignInAsync(inviter, "inviter passphrase");
            EmailAddress invited = EmailAddress.Parse(Guid.NewGuid().ToString("N") + "@example.test");
            LogOnIdentity identity = Resolve.KnownIdentities.DefaultEncryptionIdentity;

            Assert.Equal(AccountStatus.Unknown, await invited.GetValidEmailAccountStatusAsync(identity));
            UserPublicKey key = Assert.Single(await new[] { invited }.ToAvailableKnownPublicKeysAsync(identity));
            Assert.Equal(AccountStatus.Unverified, await invited.GetValidEmailAccountStatusAsync(identity));

            CyveZoApiClient client = new CyveZoApiClient(new RestIdentity(invited.Address, "invited passphrase"), App.BaseUrl, TimeSpan.FromSeconds(20));
            await client.PostAllAccountsUserAsync(invited.Address, CultureInfo.InvariantCulture, string.Empty);
            Assert.True(await client.PutAllAccountsUserPasswordAsync(App.Store.SentCode(invited.Address)));
            Assert.Equal(key.PublicKey.Tag, await SignInAsync(invited.Address, "invited passphrase"));
            Assert.Equal(key.PublicKey.Tag, await SignInAsync(invited.Address, "invited passphrase"));
        }

        [Fact]
        public void OnlyAnAddressWithoutAnAccountIsAskedForTheInvitationsLanguageAndMessage()
        {
            WindowThread.Start(App.Folder);
            var asked = new List<string>();
            // The language and message dialog is answered OK as soon as it shows.
            uint closing = GLib.Timeout.Add(20, () => { foreach (Gtk.Window w in Gtk.Window.ListToplevels().Where(w => w.Visible && w.Title == Resources.DialogKeyShareInviteUserTitle)) { asked.Add(w.Title); ((Gtk.Button)w.DefaultWidget).Click(); } return true; });
            MethodInfo show = typeof(InviteDialogView).GetMethod("ShowInviteUserDialog", BindingFlags.NonPublic | BindingFlags.Static)!;
            Func<AccountStatus, bool> invite = status =>
            {
                var goesOn = (Task<bool>)show.Invoke(null, new object[] { status, new ErrorLabel(), new Xwt.TextEntry() })!;
                WindowThread.Pump(() => goesOn.IsCompleted);
                return goesOn.Result;
            };

            Assert.True(invite(AccountStatus.Verified));
            Assert.Empty(asked);
            Assert.True(invite(AccountStatus.Unknown));
            GLib.Source.Remove(closing);
            Assert.Single(asked);
        }
    }
}
