/*
 * Signs in through the fixture with a shared secret, renders the notifications page, and expects
 * the string the sign-in returned to appear in the page within ten seconds.
 */
using Bunit;
using CyveZo.App.Windows.Components.Pages;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Tests.App;
using Xunit;

namespace CyveZo.Tests.Desktop.Notifications
{
    /// <summary>
    /// The menu's notifications page (/notification) of the Windows head.
    /// </summary>
    [Collection("App")]
    public class NotificationPageTests : IClassFixture<AppFixture>
    {
        private readonly AppFixture _app;

        public NotificationPageTests(AppFixture app)
        {
            _app = app;
            CyveZo.App.Windows.Program.RegisterTypeFactories(app.Folder);
            Resolve.UserSettings.RestApiBaseUrl = app.BaseUrl;
        }

        [Fact]
        public async Task ThePageShowsTheSignedInUsersNotifications()
        {
            string owner = await _app.SignInWithASharedSecretAsync();
            try
            {
                using BunitContext context = new WindowsHeadContext();

                IRenderedComponent<NotificationPage> page = context.Render<NotificationPage>();

                page.WaitForAssertion(() => Assert.Contains(owner, page.Find(".notification-page").TextContent), TimeSpan.FromSeconds(10));
            }
            finally
            {
                // The identity is emptied in finally, so a failed wait does not leave a user
                // signed in for later tests in the collection.
                await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(LogOnIdentity.Empty);
            }
        }
    }
}
