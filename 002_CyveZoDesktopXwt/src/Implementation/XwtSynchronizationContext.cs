using System.Threading;

using Xwt;

namespace CyveZo.DesktopXwt.Implementation
{
    /// <summary>
    /// Runs posted and sent work in the toolkit's loop, on the user interface thread; a send waits
    /// until the work has run.
    /// </summary>
    public class XwtSynchronizationContext : SynchronizationContext
    {
        public override void Post(SendOrPostCallback d, object state)
        {
            Application.Invoke(() => d(state));
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            if (Current == this)
            {
                d(state);
                return;
            }
            using (var done = new ManualResetEventSlim())
            {
                Application.Invoke(() =>
                {
                    try
                    {
                        d(state);
                    }
                    finally
                    {
                        done.Set();
                    }
                });
                done.Wait();
            }
        }

        public override SynchronizationContext CreateCopy()
        {
            return this;
        }
    }
}
