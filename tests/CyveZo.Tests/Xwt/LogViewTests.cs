/*
 * Sets up Xwt on the Gtk3 backend, registers the app's type factories through reflection because
 * that method is non-public and static, and builds the debug menu. It then toggles the log view
 * twice and checks that the Logging item follows its state.
 */
using CyveZo.DesktopXwt.ViewModels;
using CyveZo.DesktopXwt.Views.AppMenu;
using CyveZo.DesktopXwt.Views.Diagnostic;
using CyveZo.DesktopXwt.XwtBackend.Gtk3;
using CyveZo.Tests.App;
using Xunit;

namespace CyveZo.Tests.DesktopXwt
{
    /// <summary>
    /// The debug menu's log view: closing it unchecks the menu's Logging item, and the program
    /// goes on.
    /// </summary>
    public class LogViewTests : IClassFixture<AppFixture>
    {
        private readonly AppFixture _app;

        public LogViewTests(AppFixture app)
        {
            _app = app;
        }

        [Fact]
        public void ClosingTheLogViewUnchecksItsMenuItem()
        {
            Xwt.Application.Initialize(Xwt.ToolkitType.Gtk3);
            Gtk3Backends.Register();
            typeof(CyveZo.DesktopXwt.AppBase).GetMethod("RegisterTypeFactories", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)!.Invoke(null, new object[] { _app.Folder });
            // The Logging item is found by position at index 3, so reordering the menu breaks this
            // cast.
            var logging = (Xwt.RadioButtonMenuItem)new DebugMenu(CyveZo.Abstractions.TypeResolve.New<RootViewModel>()).SubMenu.Items[3];

            // The first call displays the view and the second hides it; hiding must also uncheck
            // the item.
            LogView.DisplayOrHide();
            Assert.True(logging.Checked);
            LogView.DisplayOrHide();

            Assert.False(LogView.IsDisplaying);
            Assert.False(logging.Checked);
        }
    }
}
