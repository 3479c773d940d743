using CyveZo.DesktopXwt.Controls;
using CyveZo.Tests.App;
using Xunit;

namespace CyveZo.Tests.DesktopXwt
{
    /// <summary>
    /// The window's dialogs (CyveZoDialog): one closed while a command's handler still waits stays
    /// closed when the handler ends (the handler's end answered the closed dialog and ended the
    /// program).
    /// </summary>
    public class DialogTests : IClassFixture<AppFixture>
    {
        private readonly AppFixture _app;

        public DialogTests(AppFixture app)
        {
            _app = app;
        }

        [Fact]
        public void ADialogClosedWhileItsCommandIsHandledLeavesTheProgramRunning()
        {
            WindowThread.Start(_app.Folder);
            var handling = new TaskCompletionSource();
            var dialog = new CyveZoDialog { DefaultCommand = CyveZoDialog.Ok, HelpCommand = null };
            dialog.Add(CyveZoDialog.Ok);
            dialog.CommandActivatedAsync += (s, e) => handling.Task;
            // The user's OK, then the dialog closed by other means while the OK is handled.
            dialog.Shown += (s, e) => Xwt.Application.Invoke(() => { ((Gtk.Button)Gtk.Window.ListToplevels().Single(w => w.Title == "closed").DefaultWidget).Click(); dialog.Close(); });
            Exception? error = null;
            GLib.UnhandledExceptionHandler caught = a => { error = (Exception)a.ExceptionObject; a.ExitApplication = false; };
            GLib.ExceptionManager.UnhandledException += caught;

            Assert.Null(dialog.Show("closed"));
            handling.SetResult();
            WindowThread.Pump(() => error != null, 50);
            GLib.ExceptionManager.UnhandledException -= caught;

            Assert.Null(error);
        }
    }
}
