// Stands in for the Xwt toolkit, handing on to GTK 3: the synchronization context of the GTK main thread.
using System.Threading;

namespace Xwt.GtkBackend
{
    /// <summary>
    /// Posts work to the GTK main loop. Send runs the work at once on the main thread and waits
    /// for the main loop from any other thread, so a Send from the main thread cannot block it.
    /// </summary>
    internal class XwtSynchronizationContext : SynchronizationContext
    {
        private readonly int _mainThreadId;

        public XwtSynchronizationContext(int mainThreadId)
        {
            _mainThreadId = mainThreadId;
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            Gtk.Application.Invoke((sender, e) => d(state));
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            if (Thread.CurrentThread.ManagedThreadId == _mainThreadId)
            {
                d(state);
                return;
            }
            using (ManualResetEventSlim done = new ManualResetEventSlim(false))
            {
                Exception error = null;
                Gtk.Application.Invoke((sender, e) =>
                {
                    try
                    {
                        d(state);
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                    finally
                    {
                        done.Set();
                    }
                });
                done.Wait();
                if (error != null)
                {
                    throw error;
                }
            }
        }

        public override SynchronizationContext CreateCopy()
        {
            return new XwtSynchronizationContext(_mainThreadId);
        }
    }
}
