using System;
using System.Diagnostics;

using CyveZo.Core.Runtime;

namespace CyveZo.DesktopXwt.Implementation
{
    /// <summary>
    /// Opens a file with the desktop's application for it (xdg-open). The launch counts as exited
    /// when xdg-open has, which for most applications is when they close the file.
    /// </summary>
    public class Launcher : ILauncher
    {
        private Process _process;

        public event EventHandler Exited;

        public bool HasExited => _process == null || _process.HasExited;

        public bool WasStarted { get; private set; }

        public string Name => _process == null ? string.Empty : "xdg-open";

        public string Path { get; private set; } = string.Empty;

        public void Launch(string path)
        {
            Path = path;
            var startInfo = new ProcessStartInfo("xdg-open") { UseShellExecute = false };
            startInfo.ArgumentList.Add(path);
            _process = new Process { StartInfo = startInfo, EnableRaisingEvents = true };
            _process.Exited += (sender, e) => Exited?.Invoke(this, EventArgs.Empty);
            WasStarted = _process.Start();
        }

        public void Dispose()
        {
            _process?.Dispose();
            _process = null;
        }
    }
}
