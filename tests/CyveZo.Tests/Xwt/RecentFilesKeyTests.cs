/*
 * Tests the recent files list of the main window under GTK 3, sharing the fixture's folder and the
 * global known identities. The first test registers the app's type factories and then maps
 * ILauncher to a launcher that records paths. It encrypts a file so the list gains a row, focuses
 * the tree, puts the cursor on the first row and sends it a Return key press made by hand. It then
 * checks that exactly one launch happened. The second test decrypts every recent file and records
 * the thread of each row removal, checking that all of them match the test's thread.
 */
using CyveZo.Abstractions;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.BackgroundWork.Jobs;
using CyveZo.Core.IO;
using CyveZo.Core.Runtime;
using CyveZo.Core.UI;
using CyveZo.Mono;
using CyveZo.DesktopXwt.Controls;
using CyveZo.DesktopXwt.ViewModels;
using CyveZo.DesktopXwt.Views;
using CyveZo.DesktopXwt.XwtBackend.Gtk3;
using CyveZo.Tests.App;
using Xunit;

namespace CyveZo.Tests.DesktopXwt
{
    /// <summary>
    /// The main window's recent files: Return on the row the user clicked opens its file once
    /// (the list's key press and GTK's row activation both opened it, two copies and two viewers);
    /// a recent file decrypted changes the list on the window's thread, not the file work's.
    /// </summary>
    public class RecentFilesKeyTests : IClassFixture<AppFixture>
    {
        /// <summary>
        /// Supplies the folder the tests write their files into, which is also passed to factory
        /// registration.
        /// </summary>
        private readonly AppFixture _app;

        public RecentFilesKeyTests(AppFixture app)
        {
            _app = app;
        }

        [Fact]
        public void ReturnOnTheClickedRowOpensItsFileOnce()
        {
            Xwt.Application.Initialize(Xwt.ToolkitType.Gtk3);
            Gtk3Backends.Register();
            // The method is non-public and static, so it is invoked through reflection; the !
            // assumes that it exists.
            typeof(CyveZo.DesktopXwt.AppBase).GetMethod("RegisterTypeFactories", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)!.Invoke(null, new object[] { _app.Folder });
            var launched = new List<string>();
            // Every launch the list makes appends its path to launched, and nothing is started.
            TypeMap.Register.New<ILauncher>(() => new ViewerLauncher(launched));
            var identity = new LogOnIdentity(EmailAddress.Parse("return@example.test"), new Passphrase("pw"));
            // A blocking wait, because this test method is synchronous.
            Resolve.KnownIdentities.SetDefaultEncryptionIdentity(identity).GetAwaiter().GetResult();
            string clear = Path.Combine(_app.Folder, "return.txt");
            File.WriteAllText(clear, "return");
            // The encrypted file becomes the list's row; the pump below waits until the tree model
            // has at least one row.
            TypeResolve.New<FileOperation>().EncryptFile(new DataStore(clear), identity);

            var recentFiles = new RecentFilesControl(TypeResolve.New<RootViewModel>());
            var window = new Xwt.Window { Content = recentFiles };
            window.Show();
            // Reaches through Xwt's backend to the GTK TreeView, so the test can focus it, set its
            // cursor and send it events; Single throws unless exactly one SortableListView is
            // present.
            Gtk.TreeView tree = ((Xwt.GtkBackend.ListViewBackend)recentFiles.Children.OfType<SortableListView>().Single().BackendHost.Backend).Tree;
            WindowThread.Pump(() => tree.Model.IterNChildren() > 0);
            // The user's click on the row: the window active, the row the list's cursor.
            tree.GrabFocus();
            window.Present();
            // Focus and presenting take effect only once GTK handles its events, so the loop is
            // pumped until the tree holds focus.
            WindowThread.Pump(() => tree.HasFocus);
            // Path "0" is the first row, with no column and no editing.
            tree.SetCursor(new Gtk.TreePath("0"), null, false);
            Gdk.KeymapKey[] keys = Gdk.Keymap.Default.GetEntriesForKeyval((uint)Gdk.Key.Return);
            // The key press targets the tree's GdkWindow and uses the first hardware keycode the
            // default keymap gives for Return; keys[0] needs at least one entry.
            var returnKey = new Gdk.EventKey(Gdk.EventHelper.New(Gdk.EventType.KeyPress).Handle) { Window = tree.Window, KeyValue = (uint)Gdk.Key.Return, HardwareKeycode = (ushort)keys[0].Keycode };
            // DoEvent sends the press through GTK's normal handling, so every handler that reacts
            // to Return sees it.
            Gtk.Main.DoEvent(returnKey);
            WindowThread.Pump(() => launched.Count > 0);
            // The condition never holds, so events keep being handled until the 100 limit, which
            // gives any second launch time to arrive.
            WindowThread.Pump(() => false, 100);

            Assert.Single(launched);
        }

        [Fact]
        public void DecryptingARecentFileChangesTheListOnTheWindowsThread()
        {
            // The asserts compare each row removal's thread with the thread running this test.
            WindowThread.Start(_app.Folder);
            var identity = new LogOnIdentity(EmailAddress.Parse("thread@example.test"), new Passphrase("pw"));
            Resolve.KnownIdentities.SetDefaultEncryptionIdentity(identity).GetAwaiter().GetResult();
            string clear = Path.Combine(_app.Folder, "thread.txt");
            File.WriteAllText(clear, "thread");
            TypeResolve.New<FileOperation>().EncryptFile(new DataStore(clear), identity);
            var root = TypeResolve.New<RootViewModel>();
            var recentFiles = new RecentFilesControl(root);
            new Xwt.Window { Content = recentFiles }.Show();
            Gtk.TreeView tree = ((Xwt.GtkBackend.ListViewBackend)recentFiles.Children.OfType<SortableListView>().Single().BackendHost.Backend).Tree;
            WindowThread.Pump(() => tree.Model.IterNChildren() > 0);
            var threads = new List<int>();
            // Records the managed thread of each row removed from the GTK model.
            tree.Model.RowDeleted += (s, e) => threads.Add(Environment.CurrentManagedThreadId);

            // The recent file's Decrypt and remove from list.
            Task decrypting = root.FileOperationViewModel.DecryptFiles.ExecuteAsync(root.MainViewModel.RecentFiles.Select(file => file.EncryptedFileInfo.FullName).ToList());
            WindowThread.Pump(() => decrypting.IsCompleted && tree.Model.IterNChildren() == 0);

            // Requiring at least one removal keeps Assert.All from passing on an empty list.
            Assert.NotEmpty(threads);
            Assert.All(threads, thread => Assert.Equal(Environment.CurrentManagedThreadId, thread));
        }

        private sealed class ViewerLauncher(List<string> launched) : ILauncher
        {
            public event EventHandler? Exited;

            /// <summary>
            /// The last path launched, or an empty string before any launch.
            /// </summary>
            public string Path => launched.LastOrDefault() ?? string.Empty;

            public void Launch(string path) => launched.Add(path);

            public bool HasExited => false;

            public bool WasStarted => true;

            public string Name => "viewer";

            /// <summary>
            /// Disposing raises Exited, so the holder is told that the viewer ended.
            /// </summary>
            public void Dispose() => Exited?.Invoke(this, EventArgs.Empty);
        }
    }
}
