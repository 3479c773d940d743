/*
 * Binds the UI thread abstraction to Xwt. It identifies the UI thread by managed id, found lazily
 * by sending a delegate through the inherited Context, and passes yield and exit calls to Xwt.
 */
namespace CyveZo.DesktopXwt.Implementation
{
    using System;
    using System.Threading;

    using CyveZo.Core.Runtime;

    using Xwt;

    public class UIThread : UIThreadBase
    {
        /// <summary>
        /// UI thread's managed id, resolved on the first IsOn query rather than at construction.
        /// </summary>
        private Lazy<int> _uiThread;

        public UIThread()
        {
            _uiThread = new Lazy<int>(() => GetUiThread());
        }

        private int GetUiThread()
        {
            int uiThread = -1;
            Context.Send((object state) => { uiThread = Thread.CurrentThread.ManagedThreadId; }, null);
            return uiThread;
        }

        public override bool IsOn
        {
            get
            {
                return Thread.CurrentThread.ManagedThreadId == _uiThread.Value;
            }
        }

        public override void Yield()
        {
            Application.MainLoop.DispatchPendingEvents();
        }

        public override void ExitApplication()
        {
            Application.Exit();
        }

        public override void RestartApplication()
        {
            throw new NotSupportedException();
        }
    }
}
