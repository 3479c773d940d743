using CyveZo.Abstractions;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.UI;
using CyveZo.DesktopXwt.ViewModels;
using CyveZo.DesktopXwt.Views;
using CyveZo.Tests.App;
using Xunit;

namespace CyveZo.Tests.DesktopXwt
{
    /// <summary>
    /// File work and the window's thread: its progress bars are shown there (several files
    /// encrypted at once, as a second start's --encrypt asks, showed them from the file work's
    /// thread and GTK hung or ended the program), and the shutdown (tray Exit, File Exit, --stop)
    /// that waits there for the work lets the work's end through (the wait hung the window).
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
            var files = new[] { "progress1.txt", "progress2.txt", "progress3.txt" }.Select(name => Path.Combine(_app.Folder, name)).ToList();
            RootViewModel root = WindowWithBottomBar("progress@example.test");
            files.ForEach(file => File.WriteAllText(file, file));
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

        [Fact]
        public void TheShutdownsWaitForFileWorkEndsOnTheWindowsThread()
        {
            List<string> files = new[] { "shutdown1.txt", "shutdown2.txt" }.Select(name => Path.Combine(_app.Folder, name)).ToList();
            Thread window = new Thread(() =>
            {
                RootViewModel root = WindowWithBottomBar("shutdown@example.test");
                files.ForEach(file => File.WriteAllText(file, file));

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

        [Fact]
        public void TheStartsBackgroundTellsThatItIsIdleWhenTheWorkFails()
        {
            WindowThread.Start(_app.Folder);
            var background = new CyveZo.DesktopXwt.Implementation.ExtendedProgressBackground();
            var busy = new List<bool>();
            background.WorkStatusChanged += (s, e) => busy.Add(background.Busy);

            Task work = background.WorkAsync("failing", progress => Task.FromException<FileOperationContext>(new IOException("unreadable")), context => Task.CompletedTask, new ProgressContext());
            WindowThread.Pump(() => work.IsCompleted);

            Assert.Equal(new[] { true, false }, busy);
        }

        /// <summary>
        /// The Xwt head's registrations with the calling thread as the window's, a user signed in,
        /// and the window's bottom bar, which makes its progress view the file work's background.
        /// </summary>
        private RootViewModel WindowWithBottomBar(string email)
        {
            WindowThread.Start(_app.Folder);
            Resolve.KnownIdentities.SetDefaultEncryptionIdentity(new LogOnIdentity(EmailAddress.Parse(email), new Passphrase("pw"))).GetAwaiter().GetResult();
            var root = TypeResolve.New<RootViewModel>();
            new BottomPanelControl(root);
            return root;
        }
    }
}
