using CyveZo.Abstractions;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.UI;
using CyveZo.DesktopXwt.ViewModels;
using CyveZo.DesktopXwt.Views;
using CyveZo.DesktopXwt.XwtBackend.Gtk3;
using CyveZo.Tests.App;
using Xunit;

namespace CyveZo.Tests.DesktopXwt
{
    /// <summary>
    /// The window's progress bars of file work: shown on the window's thread (several files
    /// encrypted at once, as a second start's --encrypt asks, showed them from the file work's
    /// thread and GTK hung or ended the program).
    /// </summary>
    public class ProgressTests : IClassFixture<AppFixture>
    {
        private readonly AppFixture _app;

        public ProgressTests(AppFixture app)
        {
            _app = app;
        }

        [Fact]
        public void ProgressOfSeveralFilesIsShownOnTheWindowsThread()
        {
            Xwt.Application.Initialize(Xwt.ToolkitType.Gtk3);
            Gtk3Backends.Register();
            SynchronizationContext.SetSynchronizationContext((SynchronizationContext)Activator.CreateInstance(typeof(Xwt.Application).Assembly.GetType("Xwt.GtkBackend.XwtSynchronizationContext")!, Environment.CurrentManagedThreadId)!);
            typeof(CyveZo.DesktopXwt.AppBase).GetMethod("RegisterTypeFactories", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)!.Invoke(null, new object[] { _app.Folder });
            // The window's thread, as the main window resolves it first.
            TypeResolve.New<IUIThread>();
            var identity = new LogOnIdentity(EmailAddress.Parse("progress@example.test"), new Passphrase("pw"));
            Resolve.KnownIdentities.SetDefaultEncryptionIdentity(identity).GetAwaiter().GetResult();
            var files = new[] { "progress1.txt", "progress2.txt", "progress3.txt" }.Select(name => Path.Combine(_app.Folder, name)).ToList();
            files.ForEach(file => File.WriteAllText(file, file));
            var root = TypeResolve.New<RootViewModel>();
            // The window's bottom bar makes its progress view the file work's background.
            new BottomPanelControl(root);
            var progressView = (TasksProgressView)TypeResolve.New<IProgressBackground>();
            var threads = new List<int>();
            ((Xwt.Backends.IWidgetBackend)progressView.BackendHost.Backend).NativeWidget.Shown += (s, e) => threads.Add(Environment.CurrentManagedThreadId);

            Task encrypting = root.FileOperationViewModel.EncryptFiles.ExecuteAsync(files);
            for (int i = 0; i < 500 && !encrypting.IsCompleted; i++)
            {
                Xwt.Application.MainLoop.DispatchPendingEvents();
                Thread.Sleep(10);
            }

            Assert.True(encrypting.IsCompleted);
            Assert.NotEmpty(threads);
            Assert.All(threads, thread => Assert.Equal(Environment.CurrentManagedThreadId, thread));
        }
    }
}
