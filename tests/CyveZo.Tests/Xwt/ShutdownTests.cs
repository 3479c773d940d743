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
    /// The window's shutdown (tray Exit, File Exit, --stop) waits on the window's thread for the
    /// file work that runs: the wait hung the window, as the work's end is told on that thread.
    /// </summary>
    public class ShutdownTests : IClassFixture<AppFixture>
    {
        private readonly AppFixture _app;

        public ShutdownTests(AppFixture app)
        {
            _app = app;
        }

        [Fact]
        public void TheShutdownsWaitForFileWorkEndsOnTheWindowsThread()
        {
            List<string> files = new[] { "shutdown1.txt", "shutdown2.txt" }.Select(name => Path.Combine(_app.Folder, name)).ToList();
            Thread window = new Thread(() =>
            {
                Xwt.Application.Initialize(Xwt.ToolkitType.Gtk3);
                Gtk3Backends.Register();
                SynchronizationContext.SetSynchronizationContext((SynchronizationContext)Activator.CreateInstance(typeof(Xwt.Application).Assembly.GetType("Xwt.GtkBackend.XwtSynchronizationContext")!, Environment.CurrentManagedThreadId)!);
                typeof(CyveZo.DesktopXwt.AppBase).GetMethod("RegisterTypeFactories", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)!.Invoke(null, new object[] { _app.Folder });
                TypeResolve.New<IUIThread>();
                Resolve.KnownIdentities.SetDefaultEncryptionIdentity(new LogOnIdentity(EmailAddress.Parse("shutdown@example.test"), new Passphrase("pw"))).GetAwaiter().GetResult();
                files.ForEach(file => File.WriteAllText(file, file));
                var root = TypeResolve.New<RootViewModel>();
                new BottomPanelControl(root);

                _ = root.FileOperationViewModel.EncryptFiles.ExecuteAsync(files);
                while (!TypeResolve.New<IProgressBackground>().Busy)
                {
                    Xwt.Application.MainLoop.DispatchPendingEvents();
                }
                // As RootViewModel's shutdown waits before it encrypts pending files and exits.
                TypeResolve.New<IProgressBackground>().WaitForIdle();
            }) { IsBackground = true };

            window.Start();

            Assert.True(window.Join(TimeSpan.FromSeconds(30)));
            Assert.All(files, file => Assert.True(File.Exists(Path.ChangeExtension(file, null) + "-txt.axx")));
        }
    }
}
