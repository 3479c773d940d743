using CyveZo.Abstractions;
using CyveZo.Core;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using CyveZo.DesktopXwt.ViewModels;
using CyveZo.DesktopXwt.Views;
using CyveZo.Tests.App;
using Xunit;

namespace CyveZo.Tests.DesktopXwt
{
    /// <summary>
    /// The window's links to the account web site open their pages in the browser: the sign-in
    /// dialog's "trouble remembering" link, shown after three wrong passwords (a link without an
    /// address did nothing when activated), and the account status's purchase link (the addresses
    /// held only their keys, so opening them ended the program).
    /// </summary>
    public class AccountLinkTests : AccountSignInTestBase
    {
        public AccountLinkTests(AppFixture app)
            : base(app)
        {
        }

        [Fact]
        public void TheTroubleRememberingLinkOpensThePasswordResetPage()
        {
            List<Uri> opened = WindowWithBrowser();
            var viewModel = new LogOnAccountViewModel(Resolve.UserSettings, string.Empty) { UserEmail = "reset@example.test" };
            var panel = (Xwt.Box)typeof(SignInDialogView).GetMethod("CreateRestoreLinkPanel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)!.Invoke(null, new object[] { viewModel })!;
            var window = new Xwt.Window { Content = panel };
            window.Show();
            // Three wrong passwords, checked as the dialog's OK checks them.
            for (int i = 0; i < 3; i++)
            {
                Assert.NotEmpty(((IDataErrorInfo)viewModel)["PasswordText"]);
            }
            var link = (Gtk.Label)((Gtk.EventBox)((Xwt.Backends.IWidgetBackend)panel.Children.Single().BackendHost.Backend).NativeWidget).Child;
            WindowThread.Pump(() => link.IsMapped);
            // The user's activation of the link: the window active, Return on the focused link.
            link.GrabFocus();
            window.Present();
            WindowThread.Pump(() => link.HasFocus);
            Gdk.KeymapKey[] keys = Gdk.Keymap.Default.GetEntriesForKeyval((uint)Gdk.Key.Return);
            Gtk.Main.DoEvent(new Gdk.EventKey(Gdk.EventHelper.New(Gdk.EventType.KeyPress).Handle) { Window = link.Window, KeyValue = (uint)Gdk.Key.Return, HardwareKeycode = (ushort)keys[0].Keycode });
            WindowThread.Pump(() => opened.Count > 0);

            Assert.Equal("https://account.vendor.example/en/Home/ResetPassword?email=reset%40example.test", Assert.Single(opened).AbsoluteUri);
        }

        [Fact]
        public void ThePurchaseLinkOpensThePremiumPageForTheUser()
        {
            string user = Task.Run(() => App.CreateAccountAsync("purchase passphrase")).GetAwaiter().GetResult();
            List<Uri> opened = WindowWithBrowser();
            Task signIn = SignInAsync(user, "purchase passphrase");
            WindowThread.Pump(() => signIn.IsCompleted, 6000);
            signIn.GetAwaiter().GetResult();
            // Offline, the free plan's account status offers the purchase page.
            Resolve.UserSettings.OfflineMode = true;
            var status = new AccountStatusControl(TypeResolve.New<RootViewModel>());

            ((Gtk.Button)((Xwt.GtkBackend.WidgetBackend)status.Children.Single().BackendHost.Backend).Widget).Click();
            WindowThread.Pump(() => opened.Count > 0);

            Assert.Equal("https://account.vendor.example/en/HomeUser/Login?reqFrom=Premium&email=" + Uri.EscapeDataString(user) + "&tag=", Assert.Single(opened).AbsoluteUri);
        }

        /// <summary>
        /// The Xwt head's registrations with the calling thread as the window's, and a browser that
        /// keeps the addresses it is asked to open.
        /// </summary>
        private List<Uri> WindowWithBrowser()
        {
            WindowThread.Start(App.Folder);
            var opened = new List<Uri>();
            TypeMap.Register.Singleton<IBrowser>(() => new Browser(opened));
            return opened;
        }

        private sealed class Browser(List<Uri> opened) : IBrowser
        {
            public void OpenUri(Uri uri)
            {
                lock (opened)
                {
                    opened.Add(uri);
                }
            }
        }
    }
}
