using CyveZo.Abstractions;
using CyveZo.Core;
using CyveZo.Core.UI;
using CyveZo.DesktopXwt.XwtBackend.Gtk3;

namespace CyveZo.Tests.DesktopXwt
{
    /// <summary>
    /// The calling thread as the Xwt window's, as the head's Main makes it, and its events let
    /// through while a test waits.
    /// </summary>
    internal static class WindowThread
    {
        /// <summary>
        /// The Xwt head's registrations with the calling thread as the window's thread, which the
        /// main window resolves first, and in the main window's place one that dialogs disable.
        /// </summary>
        public static void Start(string folder)
        {
            Xwt.Application.Initialize(Xwt.ToolkitType.Gtk3);
            Gtk3Backends.Register();
            SynchronizationContext.SetSynchronizationContext((SynchronizationContext)Activator.CreateInstance(typeof(Xwt.Application).Assembly.GetType("Xwt.GtkBackend.XwtSynchronizationContext")!, Environment.CurrentManagedThreadId)!);
            typeof(CyveZo.DesktopXwt.AppBase).GetMethod("RegisterTypeFactories", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)!.Invoke(null, new object[] { folder });
            TypeResolve.New<IUIThread>();
            TypeMap.Register.Singleton<IMainUI>(() => new MainUI());
        }

        private sealed class MainUI : IMainUI
        {
            public void DisableUI()
            {
            }

            public void RestoreUI()
            {
            }
        }

        /// <summary>
        /// Lets the window's events through until done, at most times rounds of 10 ms.
        /// </summary>
        public static void Pump(Func<bool> done, int times = 500)
        {
            for (int i = 0; i < times && !done(); i++)
            {
                Xwt.Application.MainLoop.DispatchPendingEvents();
                Thread.Sleep(10);
            }
        }
    }
}
