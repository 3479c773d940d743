using System.Collections.Generic;
using CyveZo.Core.Runtime;

namespace CyveZo.Core.Session
{
    /// <summary>
    /// Watches the applications launched to show decrypted files. When one exits, the session is
    /// told, so that its file can be encrypted back if changed and its decrypted copy wiped.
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
            launcher.Exited += async (sender, e) =>
            {
                lock (_lock)
                {
                    _launchers.Remove(launcher);
                }
                launcher.Dispose();
                await Resolve.SessionNotify.NotifyAsync(new SessionNotification(SessionNotificationType.ProcessExit, new[] { launcher.Path }));
            };
        }
    }
}
