using System.Collections.Generic;
using System.Threading.Tasks;
using CyveZo.Core.Runtime;

namespace CyveZo.Core.Session
{
    /// <summary>
    /// Watches the applications launched to show decrypted files. When one exits, the session is
    /// told, so that its file can be encrypted back if it was changed.
    /// </summary>
    public class ProcessMonitor
    {
        private readonly object _lock = new object();

        private readonly List<ILauncher> _launchers = new List<ILauncher>();

        public void Watch(ILauncher launcher)
        {
            lock (_lock)
            {
                _launchers.Add(launcher);
            }
            launcher.Exited += async (sender, e) => await OnExitedAsync(launcher);
            if (launcher.HasExited)
            {
                _ = OnExitedAsync(launcher);
            }
        }

        /// <summary>
        /// Runs once for each launcher, whether it exited before or after it was watched.
        /// </summary>
        private async Task OnExitedAsync(ILauncher launcher)
        {
            lock (_lock)
            {
                if (!_launchers.Remove(launcher))
                {
                    return;
                }
            }
            string path = launcher.Path;
            launcher.Dispose();
            await Resolve.SessionNotify.NotifyAsync(new SessionNotification(SessionNotificationType.ProcessExit, new[] { path }));
        }
    }
}
