using System;
using System.Threading;
using System.Threading.Tasks;

namespace CyveZo.Core.Runtime
{
    /// <summary>
    /// Signs the user out when the given time has passed. A zero time, or no sign-out to run,
    /// never signs out; disposed, it no longer signs out.
    /// </summary>
    public class InactivitySignOut : IDisposable
    {
        private readonly Timer? _timer;

        public InactivitySignOut(TimeSpan signOutAfter, Func<Task>? signOut)
        {
            if (signOutAfter > TimeSpan.Zero && signOut != null)
            {
                _timer = new Timer(_ => _ = signOut(), null, signOutAfter, Timeout.InfiniteTimeSpan);
            }
        }

        public void Dispose()
        {
            _timer?.Dispose();
        }
    }
}
